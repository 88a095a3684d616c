/*
 * Styles the native editor once, when it is first attached with no old element. It applies
 * ExEditor's text colour and its font size in Sp, 12 px side padding and a 150 px maximum height.
 */
using System;
using Xamarin.Forms.Platform.Android;

namespace Lorsalia.ZenroLia.Droid
{
    public class ExEditorRender : EditorRenderer
    {
        public ExEditorRender()
                {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Editor> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement == null)
            {
                var v = e.NewElement as ExEditor;

                Control.SetTextColor(v.TextColor.ToAndroid());
                Control.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)v.FontSize);
                Control.SetPadding(12, Control.PaddingTop, 12, Control.PaddingBottom);
                Control.SetMaxHeight(150);
                // Below API 21, writing 0 to TextView's private mCursorDrawableRes through JNI
                // makes the cursor draw in the text colour.
                if (Convert.ToInt32(Android.OS.Build.VERSION.Sdk) < 21)
                {
                    var textViewClass = Android.Runtime.JNIEnv.FindClass(typeof(Android.Widget.TextView));
                    var mCursorDrawableResProperty = Android.Runtime.JNIEnv.GetFieldID(textViewClass, "mCursorDrawableRes", "I");
                    Android.Runtime.JNIEnv.SetField(Control.Handle, mCursorDrawableResProperty, 0);
                }
            }
        }
    }
}
