using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// One button of the bottom tab bar, a view that draws itself: its icon over its name, with
	/// the count of new messages. The icon alpha is 0 for a tab not selected, 1 for the selected
	/// one, drawn in the selected colour.
	/// </summary>
	public class ChangeColorIconWithTextView : View
	{
		private string text;
		private int iconResId;
		private Color color;
		private int textSize;
		private int msgNum;
		private float iconAlpha;

		/// <param name="iconResId">drawable id of the icon</param>
		/// <param name="color">selected colour, hex like "#4ca2ea"</param>
		/// <param name="text">name under the icon</param>
		/// <param name="textSize">size of the name in sp</param>
		/// <param name="msgNum">count shown on the badge</param>
		public ChangeColorIconWithTextView(Context context, int iconResId, string color, string text, int textSize, int msgNum)
			: base(context)
		{
			this.text = text;
			this.iconResId = iconResId;
			this.color = Color.ParseColor(color);
			this.textSize = textSize;
			this.msgNum = msgNum;
		}

		public void setIconAlpha(float alpha)
		{
			iconAlpha = alpha;
			Invalidate();
		}
	}
}
