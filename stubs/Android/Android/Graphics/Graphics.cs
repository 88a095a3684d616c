// Stand-in for Android's android.graphics package (Mono.Android): Bitmap holds real ARGB pixels,
// BitmapFactory decodes and Bitmap.Compress encodes (JPEG/PNG through the Stb codecs), Canvas
// fills, copies and scales bitmaps into its bitmap. Paths and text are not rasterized.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Android.Graphics {

	public struct Color {
		readonly int argb;

		public Color (int argb)
		{
			this.argb = argb;
		}

		public Color (int r, int g, int b, int a)
		{
			argb = (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff);
		}

		public static implicit operator int (Color c) => c.argb;

		public static Color Black => new Color (unchecked ((int) 0xff000000));
		public static Color White => new Color (unchecked ((int) 0xffffffff));
		public static Color LightGray => new Color (unchecked ((int) 0xffcccccc));

		/// <summary>"#RRGGBB" or "#AARRGGBB".</summary>
		public static Color ParseColor (string colorString)
		{
			// Android's parseColor also accepts colour names such as "red"; in this stub anything
			// that does not start with '#' throws.
			if (colorString == null || colorString.Length < 7 || colorString [0] != '#')
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			uint v = uint.Parse (colorString.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			if (colorString.Length == 7)
				v |= 0xff000000;
			else if (colorString.Length != 9)
				throw new Java.Lang.IllegalArgumentException ("Unknown color");
			return new Color (unchecked ((int) v));
		}

		public override string ToString () => "#" + argb.ToString ("x8");
	}

	[Register ("android/graphics/Point", DoNotGenerateAcw = true)]
	public class Point : Java.Lang.Object {
		// Nothing reads a point back here.
		public Point (int x, int y)
		{
		}
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public class Rect : Java.Lang.Object {
		public Rect ()
		{
		}

		public Rect (int left, int top, int right, int bottom)
		{
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object {
		public RectF (Rect r)
		{
			Left = r.Left;
			Top = r.Top;
			Right = r.Right;
			Bottom = r.Bottom;
		}

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
	}

	[Register ("android/graphics/Path", DoNotGenerateAcw = true)]
	public class Path : Java.Lang.Object {
		public void AddCircle (float x, float y, float radius, Direction dir)
		{
		}

		[Register ("android/graphics/Path$Direction", DoNotGenerateAcw = true)]
		public sealed class Direction : Java.Lang.Object {
			public static readonly Direction Cw = new Direction ();
			public static readonly Direction Ccw = new Direction ();

			Direction ()
			{
			}
		}
	}

	/// <summary>Rotation, the only transform the app builds.</summary>
	[Register ("android/graphics/Matrix", DoNotGenerateAcw = true)]
	public class Matrix : Java.Lang.Object {
		internal float Degrees { get; private set; }

		public bool PostRotate (float degrees)
		{
			Degrees = (Degrees + degrees) % 360;
			return true;
		}
	}

	public static class PorterDuff {
		public enum Mode {
			SrcIn = 5,
			Add = 16,
		}
	}

	[Register ("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public class Xfermode : Java.Lang.Object {
	}

	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public class PorterDuffXfermode : Xfermode {
		public PorterDuffXfermode (PorterDuff.Mode mode)
		{
			Mode = mode;
		}

		internal PorterDuff.Mode Mode { get; }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object {
		public bool AntiAlias { get; set; }
		public Color Color { get; set; } = Color.Black;
		public float StrokeWidth { get; set; }
		internal Xfermode Xfermode { get; private set; }

		public Xfermode SetXfermode (Xfermode xfermode)
		{
			Xfermode = xfermode;
			return xfermode;
		}

		/// <summary>Shapes are filled here (stroking is not drawn).</summary>
		public void SetStyle (Style style)
		{
		}

		[Register ("android/graphics/Paint$Style", DoNotGenerateAcw = true)]
		public sealed class Style : Java.Lang.Object {
			public static readonly Style Fill = new Style ();
			public static readonly Style Stroke = new Style ();

			Style ()
			{
			}
		}
	}

	[Register ("android/text/TextPaint", DoNotGenerateAcw = true)]
	public class TextPaint : Paint {
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object {
		internal readonly int[] Pixels;

		Bitmap (int width, int height, Config config)
		{
			Width = width;
			Height = height;
			BitmapConfig = config;
			Pixels = new int [width * height];
		}

		public int Width { get; }
		public int Height { get; }
		public Config BitmapConfig { get; }
		public bool IsRecycled { get; private set; }

		/// <summary>
		/// This only sets the flag, and the pixels stay readable and drawable; Android throws when
		/// a recycled bitmap is drawn or read.
		/// </summary>
		public void Recycle () => IsRecycled = true;

		internal int this [int x, int y] {
			get => Pixels [y * Width + x];
			set => Pixels [y * Width + x] = value;
		}

		public static Bitmap CreateBitmap (int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");
			return new Bitmap (width, height, config);
		}

		/// <summary>The part (x, y, width, height) of source, turned by the matrix's rotation.</summary>
		public static Bitmap CreateBitmap (Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
		{
			double deg = m == null ? 0 : m.Degrees, rad = deg * Math.PI / 180;
			double cos = Math.Round (Math.Cos (rad), 9), sin = Math.Round (Math.Sin (rad), 9);
			int w = (int) Math.Round (Math.Abs (width * cos) + Math.Abs (height * sin));
			int h = (int) Math.Round (Math.Abs (width * sin) + Math.Abs (height * cos));
			var dst = new Bitmap (Math.Max (1, w), Math.Max (1, h), source.BitmapConfig);
			double cx = width / 2.0, cy = height / 2.0, dcx = dst.Width / 2.0, dcy = dst.Height / 2.0;
			for (int j = 0; j < dst.Height; j++)
				for (int i = 0; i < dst.Width; i++) {
					double dx = i + 0.5 - dcx, dy = j + 0.5 - dcy;
					int sx = (int) Math.Floor (dx * cos + dy * sin + cx), sy = (int) Math.Floor (-dx * sin + dy * cos + cy);
					if (sx >= 0 && sy >= 0 && sx < width && sy < height)
						dst [i, j] = source [x + sx, y + sy];
				}
			return dst;
		}

		/// <summary>
		/// filter is ignored and each destination pixel takes the nearest source pixel; Android
		/// interpolates bilinearly when filter is true.
		/// </summary>
		public static Bitmap CreateScaledBitmap (Bitmap src, int dstWidth, int dstHeight, bool filter)
		{
			var dst = CreateBitmap (dstWidth, dstHeight, src.BitmapConfig);
			for (int j = 0; j < dstHeight; j++)
				for (int i = 0; i < dstWidth; i++)
					dst [i, j] = src [i * src.Width / dstWidth, j * src.Height / dstHeight];
			return dst;
		}

		/// <summary>
		/// isMutable is ignored, and the pixels are copied unchanged whatever config is given;
		/// Android converts them, so Rgb565 would drop alpha there.
		/// </summary>
		public Bitmap Copy (Config config, bool isMutable)
		{
			var b = new Bitmap (Width, Height, config);
			Array.Copy (Pixels, b.Pixels, Pixels.Length);
			return b;
		}

		public void SetPixels (int[] pixels, int offset, int stride, int x, int y, int width, int height)
		{
			for (int j = 0; j < height; j++)
				for (int i = 0; i < width; i++)
					this [x + i, y + j] = pixels [offset + j * stride + i];
		}

		/// <summary>Writes the pixels as a JPEG (quality 0-100) or PNG.</summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			var rgba = new byte [Pixels.Length * 4];
			for (int i = 0; i < Pixels.Length; i++) {
				int p = Pixels [i];
				rgba [i * 4] = (byte) (p >> 16);
				rgba [i * 4 + 1] = (byte) (p >> 8);
				rgba [i * 4 + 2] = (byte) p;
				rgba [i * 4 + 3] = (byte) (p >> 24);
			}
			var writer = new StbImageWriteSharp.ImageWriter ();
			if (format == CompressFormat.Png)
				writer.WritePng (rgba, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream);
			else
				writer.WriteJpg (rgba, Width, Height, StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha, stream, Math.Max (1, Math.Min (100, quality)));
			return true;
		}

		/// <summary>
		/// Any sample size above 1 is used as given; Android rounds InSampleSize down to a power of
		/// two.
		/// </summary>
		internal static Bitmap FromRgba (byte[] rgba, int width, int height, int sample)
		{
			sample = Math.Max (1, sample);
			var b = new Bitmap (Math.Max (1, width / sample), Math.Max (1, height / sample), Config.Argb8888);
			for (int j = 0; j < b.Height; j++)
				for (int i = 0; i < b.Width; i++) {
					int o = ((j * sample) * width + i * sample) * 4;
					b [i, j] = rgba [o + 3] << 24 | rgba [o] << 16 | rgba [o + 1] << 8 | rgba [o + 2];
				}
			return b;
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Object {
			public static readonly Config Argb8888 = new Config ();
			public static readonly Config Rgb565 = new Config ();

			Config ()
			{
			}
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed class CompressFormat : Java.Lang.Object {
			public static readonly CompressFormat Jpeg = new CompressFormat ();
			public static readonly CompressFormat Png = new CompressFormat ();

			CompressFormat ()
			{
			}
		}
	}

	/// <summary>Decodes JPEG, PNG, BMP, GIF ... (through StbImageSharp); null when the data is
	/// not an image. InJustDecodeBounds only fills OutWidth/OutHeight.</summary>
	public static class BitmapFactory {

		[Register ("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
		public class Options : Java.Lang.Object {
			public bool InJustDecodeBounds { get; set; }
			public int InSampleSize { get; set; }
			public int OutWidth { get; set; }
			public int OutHeight { get; set; }
		}

		public static Bitmap DecodeStream (Stream stream) => DecodeStream (stream, null, null);

		public static Bitmap DecodeStream (Stream stream, Rect outPadding, Options opts)
		{
			if (stream == null)
				return null;
			var ms = new MemoryStream ();
			stream.CopyTo (ms);
			return Decode (ms.ToArray (), opts);
		}

		public static Bitmap DecodeFile (string pathName) => DecodeFile (pathName, null);

		public static Bitmap DecodeFile (string pathName, Options opts)
		{
			if (!File.Exists (pathName))
				return null;
			return Decode (File.ReadAllBytes (pathName), opts);
		}

		/// <summary>The app ships no drawable image files here, so there is no bitmap.</summary>
		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id) => null;

		public static Bitmap DecodeResource (Android.Content.Res.Resources res, int id, Options opts) => null;

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length) => DecodeByteArray (data, offset, length, null);

		public static Bitmap DecodeByteArray (byte[] data, int offset, int length, Options opts)
		{
			var bytes = new byte [length];
			Array.Copy (data, offset, bytes, 0, length);
			return Decode (bytes, opts);
		}

		static Bitmap Decode (byte[] data, Options opts)
		{
			try {
				if (opts != null && opts.InJustDecodeBounds) {
					var info = StbImageSharp.ImageInfo.FromStream (new MemoryStream (data));
					if (info == null)
						return null;
					opts.OutWidth = info.Value.Width;
					opts.OutHeight = info.Value.Height;
					return null;
				}
				var img = StbImageSharp.ImageResult.FromMemory (data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
				var b = Bitmap.FromRgba (img.Data, img.Width, img.Height, opts?.InSampleSize ?? 1);
				if (opts != null) {
					opts.OutWidth = b.Width;
					opts.OutHeight = b.Height;
				}
				return b;
			} catch (Exception) {
				return null;
			}
		}
	}

	/// <summary>Draws into its bitmap: fills, rounded rectangles and bitmap copies (with the
	/// canvas translation; SrcIn keeps only pixels where the bitmap already has some).</summary>
	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object {
		readonly Bitmap bitmap;
		float dx, dy;
		readonly System.Collections.Generic.Stack<Tuple<float, float>> saved = new System.Collections.Generic.Stack<Tuple<float, float>> ();

		public Canvas (Bitmap bitmap)
		{
			this.bitmap = bitmap;
		}

		/// <summary>
		/// Every pixel is overwritten with the colour, ignoring the translation; Android blends the
		/// colour over the canvas (SrcOver).
		/// </summary>
		public void DrawARGB (int a, int r, int g, int b)
		{
			int c = new Color (r, g, b, a);
			for (int i = 0; i < bitmap.Pixels.Length; i++)
				bitmap.Pixels [i] = c;
		}

		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint)
		{
			for (int y = (int) rect.Top; y < (int) rect.Bottom; y++)
				for (int x = (int) rect.Left; x < (int) rect.Right; x++) {
					float cx = Math.Max (rect.Left + rx, Math.Min (x + 0.5f, rect.Right - rx));
					float cy = Math.Max (rect.Top + ry, Math.Min (y + 0.5f, rect.Bottom - ry));
					float nx = rx == 0 ? 0 : (x + 0.5f - cx) / rx, ny = ry == 0 ? 0 : (y + 0.5f - cy) / ry;
					if (nx * nx + ny * ny <= 1)
						Put (x, y, paint.Color, paint);
				}
		}

		public void DrawBitmap (Bitmap src, Rect srcRect, Rect dst, Paint paint)
		{
			var s = srcRect ?? new Rect (0, 0, src.Width, src.Height);
			if (dst.Width () <= 0 || dst.Height () <= 0)
				return;
			for (int j = 0; j < dst.Height (); j++)
				for (int i = 0; i < dst.Width (); i++)
					Put (dst.Left + i, dst.Top + j, src [s.Left + i * s.Width () / dst.Width (), s.Top + j * s.Height () / dst.Height ()], paint);
		}

		public void DrawBitmap (Bitmap src, float left, float top, Paint paint)
		{
			DrawBitmap (src, null, new Rect ((int) left, (int) top, (int) left + src.Width, (int) top + src.Height), paint);
		}

		/// <summary>
		/// Draws nothing; Android fills or strokes the path.
		/// </summary>
		public void DrawPath (Path path, Paint paint)
		{
		}

		public int Save ()
		{
			saved.Push (Tuple.Create (dx, dy));
			return saved.Count;
		}

		public void Restore ()
		{
			var t = saved.Pop ();
			dx = t.Item1;
			dy = t.Item2;
		}

		/// <summary>
		/// Nothing is clipped; Android narrows the drawing area to the path.
		/// </summary>
		public bool ClipPath (Path path) => true;

		public void Translate (float x, float y)
		{
			dx += x;
			dy += y;
		}

		/// <summary>
		/// The colour replaces the pixel with no alpha blending or antialiasing, and no Xfermode
		/// other than SrcIn has any effect. Under SrcIn, Android scales the colour by the
		/// destination's alpha; this stub writes the full colour wherever that alpha is not zero.
		/// </summary>
		void Put (int x, int y, int color, Paint paint)
		{
			x += (int) dx;
			y += (int) dy;
			if (x < 0 || y < 0 || x >= bitmap.Width || y >= bitmap.Height)
				return;
			var mode = (paint?.Xfermode as PorterDuffXfermode)?.Mode;
			if (mode == PorterDuff.Mode.SrcIn && (bitmap [x, y] >> 24) == 0)
				return;
			bitmap [x, y] = color;
		}
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	/// <summary>Drawables are not drawn here: their colours, filters and strokes change
	/// nothing.</summary>
	public abstract class Drawable : Java.Lang.Object {
		public void SetColorFilter (Color color, PorterDuff.Mode mode)
		{
		}
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable {
		public BitmapDrawable ()
		{
		}

		public BitmapDrawable (Bitmap bitmap)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable {
		public ColorDrawable (Color color)
		{
		}
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public class GradientDrawable : Drawable {
		public void SetColor (int argb)
		{
		}

		public void SetCornerRadius (float radius)
		{
		}

		public void SetStroke (int width, Color color)
		{
		}
	}
}
