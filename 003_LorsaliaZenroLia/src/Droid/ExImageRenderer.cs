/*
 * Renders images normally and, when ExImage.ErWeiMa is non-empty, replaces the shown image with a
 * 350 by 350 QR code of that text built with ZXing in UTF-8. Exceptions from the base renderer are
 * swallowed, so the QR code is still attempted.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using ImageView = Android.Widget.ImageView;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia.Droid
{
	public class ExImageRenderer : ImageRenderer
	{
		public ExImageRenderer()
		{
		}

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Image> e)
		{
			try
			{
				base.OnElementChanged(e);
			}
			catch
			{ }
			var eximg = (ExImage)Element;
			if (!string.IsNullOrEmpty(eximg.ErWeiMa))
			{
				Bitmap bitmap = CreateQRCode(eximg.ErWeiMa, (int)350);
				Control.SetImageBitmap(bitmap);
			}
		}

		/// <summary>
		/// 生成二维码的方法
		/// </summary>
		/// <returns>The QR code.</returns>
		/// <param name="str">String.</param>
		/// <param name="widthAndHeight">Width and height.</param>
		public Android.Graphics.Bitmap CreateQRCode(String str,int widthAndHeight) {
			// Opaque black in ARGB; pixels never set stay 0, which is fully transparent, so only
			// dark modules are drawn.
			uint black = 0xff000000;
			// These hints are passed to encode so the text is encoded as UTF-8.
			Dictionary<EncodeHintType,object> c = new Dictionary<EncodeHintType,object>();
			c.Add(EncodeHintType.CHARACTER_SET,"utf-8");
			BitMatrix r = new MultiFormatWriter().encode(str, BarcodeFormat.QR_CODE, widthAndHeight, widthAndHeight,
			                                             c);
			int w = r.Width;
			int h = r.Height;
			//所有相素
			int[] p = new int[w * h];
			for (int y = 0; y < h; y++)
			{
				for (int x = 0; x < w; x++)
				{
					// A true cell is a dark module; the pixel array is row-major, so with w at 350
					// the cell (3, 2) lands at index 703.
					if (r[x, y])
						p[y * w + x] = (int)black;
				}
			}
			//使用bitmap返回一张图片
			Android.Graphics.Bitmap mBitmap = Android.Graphics.Bitmap.CreateBitmap(w, h, Android.Graphics.Bitmap.Config.Argb8888);
			mBitmap.SetPixels(p, 0, w, 0, 0, w, h);

			return mBitmap;
		}
	}
}
