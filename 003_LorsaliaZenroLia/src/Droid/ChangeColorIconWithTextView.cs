using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Lorsalia.ZenroLia.Droid
{
	/// <summary>
	/// One button of the bottom tab bar: an icon over its name, with a count of new messages. The
	/// icon alpha (0 normal, 1 selected) takes the name from grey to the selected colour.
	/// </summary>
	public class ChangeColorIconWithTextView : TextView
	{
		private static readonly Color normalColor = Color.ParseColor("#555555");

		/// <param name="iconResId">drawable id of the icon</param>
		/// <param name="color">selected colour, hex like "#4ca2ea"</param>
		/// <param name="text">name under the icon</param>
		/// <param name="textSize">size of the name in sp</param>
		/// <param name="msgNum">count shown on the badge</param>
		public ChangeColorIconWithTextView(Context context, int iconResId, string color, string text, int textSize, int msgNum)
			: base(context)
		{
			IconResId = iconResId;
			SelectedColor = Color.ParseColor(color);
			MsgNum = msgNum;
			Text = text;
			Gravity = GravityFlags.Center;
			SetTextSize(ComplexUnitType.Sp, textSize);
			setIconAlpha(0);
		}

		public int IconResId { get; private set; }

		public Color SelectedColor { get; private set; }

		public int MsgNum { get; set; }

		public float IconAlpha { get; private set; }

		public void setIconAlpha(float alpha)
		{
			IconAlpha = alpha;
			int Mix(int from, int to)
			{
				return (int)(from + (to - from) * alpha);
			}
			SetTextColor(new Color(Mix(normalColor.R, SelectedColor.R), Mix(normalColor.G, SelectedColor.G), Mix(normalColor.B, SelectedColor.B)));
			Invalidate();
		}
	}
}
