/*
 * Android renderer that copies a LorsaliaLabel's line spacing, line limit and HTML text onto the
 * native TextView. OnElementChanged stores the element in the label field and applies all three
 * once. Later property changes reapply only the HTML or the line limit, and both read that stored
 * field.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Text;
using Android.Widget;
using Java.Lang;

namespace Lorsalia.ZenroLia.Droid
{
    public class LorsaliaLabelRenderer : LabelRenderer
    {
        private LorsaliaLabel label;

        public LorsaliaLabelRenderer()
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement == null)
            {
                return;
            }

            // Expects a LorsaliaLabel; for any other Label the as-cast gives null.
            label = e.NewElement as LorsaliaLabel;
            // LineSpacing is added to each line with multiplier 1.0, so zero or a negative value
            // keeps the default spacing.
            if (label.LineSpacing > 0)
            {
                Control.SetLineSpacing(label.LineSpacing, 1.0f);
            }

            SetLines();
            SetHtml();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == LorsaliaLabel.HtmlProperty.PropertyName)
            {
                SetHtml();
            }
            else if (e.PropertyName == LorsaliaLabel.LinesProperty.PropertyName)
            {
                SetLines();
            }
        }


        private void SetLines()
        {
            int lines = label.Lines;
            // Zero or fewer lines leaves the limit unchanged. A value of 1 uses single-line mode
            // and 3 caps the text at three lines; either way, overflowing text ends in an
            // ellipsis.
            if (lines > 0)
            {
                if (lines == 1)
                {
                    Control.SetSingleLine(true);
                }
                else
                {
                    Control.SetMaxLines(lines);
                }

                Control.Ellipsize = TextUtils.TruncateAt.End;
            }
        }

        private void SetHtml()
        {
            // Null, empty or whitespace Html keeps whatever text the base renderer already set.
            if (!string.IsNullOrWhiteSpace(label.Html))
            {
                Control.SetText(Html.FromHtml(label.Html), TextView.BufferType.Normal);
            }
        }
    }
}
