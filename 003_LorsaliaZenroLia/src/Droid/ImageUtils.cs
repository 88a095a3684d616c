using System;
using System.IO;
using Android.Graphics;
using Android.Media;
using Android.Util;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// Static helpers that decode images at reduced size, rotate them to match EXIF orientation and
    /// re-encode them as JPEG. Each decode reads only the bounds first, then decodes with a
    /// power-of-two sample size, then scales exactly if the sampled bitmap is still too large.
    /// </summary>
    public class ImageUtils
    {
        public static string TAG = "ImageUtils";

        /**
	 * Get a bitmap from a file path and resize it.<br/>
	 * This method will not enlarge image size.
	 * 
	 * @param filePath
	 *            The image's path
	 * @param maxWidth
	 *            The maximum width
	 * @param maxHeight
	 *            The maximum height
	 * @return instance of {@link Bitmap}
	 */
        public static Bitmap getScaledBitmap(string filePath, int maxWidth, int maxHeight)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();

            // Get information of actual image.
            options.InJustDecodeBounds = true;
            // With InJustDecodeBounds set, the decoder returns no pixels and only fills OutWidth
            // and OutHeight, so the full image is never allocated just to measure it.
            BitmapFactory.DecodeFile(filePath, options);

            Bitmap endResult = null;

            int actualWidth = options.OutWidth;
            int actualHeight = options.OutHeight;

            Log.Debug(TAG, "Actual width: " + actualWidth
                    + ", actual height: " + actualHeight);

            // Calculate the desired image dimension and set properties for
            // options
            int desiredWidth = getResizedDimension(maxWidth, maxHeight, actualWidth, actualHeight);
            // The arguments are swapped to get the height, so the same routine fits one side to
            // its limit and derives the other from the aspect ratio.
            int desiredHeight = getResizedDimension(maxHeight, maxWidth, actualHeight, actualWidth);

            Log.Debug(TAG, "Desired width: " + desiredWidth
                    + ", desired height: " + desiredHeight);

            // Decode the image file into a Bitmap sample, using the desired
            // dimension as size limit
            options.InJustDecodeBounds = false;
            // The sample size never exceeds the smaller shrink ratio, so the sampled bitmap stays
            // at or above the desired size in both dimensions.
            options.InSampleSize = findBestSampleSize(actualWidth, actualHeight,
                    desiredWidth, desiredHeight);

            Bitmap bitmap = BitmapFactory.DecodeFile(filePath, options);

            if (bitmap != null)
            {
                // Sampling only reaches a power of two, so an exact scale follows when needed. For
                // example, 3000x2000 with limits 1000x1000 gives a target of 1000x666. It samples
                // by 2 to 1500x1000 and is then scaled to the target.
                if (bitmap.Width > desiredWidth || bitmap.Height > desiredHeight)
                {
                    endResult = Bitmap.CreateScaledBitmap(bitmap, desiredWidth,
                            desiredHeight, true);
                    // The sampled bitmap is recycled only when a scaled copy replaced it. In the
                    // else branch it is the result and must stay live.
                    bitmap.Recycle();
                }
                else
                {
                    endResult = bitmap;
                }
            }

            // Null when the source cannot be decoded.
            return endResult;
        }

        /**
	 * Get a bitmap from a stream and resize it.<br/>
	 * This method will not enlarge image size.
	 * 
	 * @param imageStream
	 *            The image data stream
	 * @param maxWidth
	 *            The maximum width
	 * @param maxHeight
	 *            The maximum height
	 * @return instance of {@link Bitmap}
	 */
        public static Bitmap getScaledBitmap(System.IO.Stream imageStream, int maxWidth, int maxHeight)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();

            // Get dimension of actual image and calculate the best sample size to
            // reduce memory consumption.
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeStream(imageStream, null, options);

            Bitmap endResult = null;

            int actualWidth = options.OutWidth;
            int actualHeight = options.OutHeight;

            Log.Debug(TAG, "Actual width: " + actualWidth
                    + ", actual height: " + actualHeight);

            // Calculate the desired image dimension and set properties for
            // options
            int desiredWidth = getResizedDimension(maxWidth, maxHeight, actualWidth, actualHeight);
            int desiredHeight = getResizedDimension(maxHeight, maxWidth, actualHeight, actualWidth);

            Log.Debug(TAG, "Desired width: " + desiredWidth
                    + ", desired height: " + desiredHeight);

            // Then decode the bitmap with the desired requirement
            options.InJustDecodeBounds = false;
            options.InSampleSize = findBestSampleSize(actualWidth, actualHeight,
                    desiredWidth, desiredHeight);

            // Ensure stream's position is zero
            imageStream.Position = 0;

            Bitmap bitmap = BitmapFactory.DecodeStream(imageStream, null, options);

            if (bitmap != null)
            {
                if (bitmap.Width > desiredWidth || bitmap.Height > desiredHeight)
                {
                    endResult = Bitmap.CreateScaledBitmap(bitmap, desiredWidth,
                            desiredHeight, true);
                    bitmap.Recycle();
                }
                else
                {
                    endResult = bitmap;
                }
            }

            return endResult;
        }

        /**
         * Get a bitmap from a resource and resize it.<br/>
         * This method will not enlarge image size.
         * 
         * @param imageResId
         *            The image's resource id
         * @param maxWidth
         *            The maximum width
         * @param maxHeight
         *            The maximum height
         * @return instance of {@link Bitmap}
         */
        public static Bitmap getScaledBitmap(Android.Content.Context context, int imageResId, int maxWidth, int maxHeight)
        {
            BitmapFactory.Options options = new BitmapFactory.Options();

            Bitmap endResult = null;

            // Get dimension of actual image and calculate the best sample size to
            // reduce memory consumption.
            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeResource(context.Resources, imageResId, options);

            int actualWidth = options.OutWidth;
            int actualHeight = options.OutHeight;

            Log.Debug(TAG, "Actual width: " + actualWidth
                    + ", actual height: " + actualHeight);

            // Calculate the desired image dimension and set properties for
            // options
            int desiredWidth = getResizedDimension(maxWidth, maxHeight, actualWidth, actualHeight);
            int desiredHeight = getResizedDimension(maxHeight, maxWidth, actualHeight, actualWidth);

            Log.Debug(TAG, "Desired width: " + desiredWidth
                    + ", desired height: " + desiredHeight);

            // Then decode the bitmap with the desired requirement
            options.InJustDecodeBounds = false;
            options.InSampleSize = findBestSampleSize(actualWidth, actualHeight,
                    desiredWidth, desiredHeight);

            Bitmap bitmap = BitmapFactory.DecodeResource(context.Resources, imageResId, options);

            if (bitmap != null)
            {
                if (bitmap.Width > desiredWidth || bitmap.Height > desiredHeight)
                {
                    endResult = Bitmap.CreateScaledBitmap(bitmap, desiredWidth,
                            desiredHeight, true);
                    bitmap.Recycle();
                }
                else
                {
                    endResult = bitmap;
                }
            }

            return endResult;
        }

        /**
         * Find the best sample size (enlarge bitmap to reduce memory consumption during decode)
         * 
         * @param actualWidth
         *            Actual width of image
         * @param actualHeight
         *            Actual height of image
         * @param desiredWidth
         *            Desired width of image
         * @param desiredHeight
         *            Desired height of image
         * @return the best sample size (enlarge bitmap to reduce memory
         *         consumption during decode)
         */
        private static int findBestSampleSize(int actualWidth, int actualHeight,
                int desiredWidth, int desiredHeight)
        {
            // Returns the largest power of two not above the smaller of the two shrink ratios, and
            // 1 when no shrinking is needed. For example, 4000x3000 to 1000x700 has ratios 4 and
            // 4.29, so the result is 4.
            double wr = (double)actualWidth / desiredWidth;
            double hr = (double)actualHeight / desiredHeight;
            double ratio = Math.Min(wr, hr);
            float n = 1.0f;

            while ((n * 2) <= ratio)
            {
                n *= 2;
            }

            return (int)n;
        }

        /**
         * Get a resized dimension which obtains a maximum value if one of
         * dimensions is exceed the maximum.<br/>
         * For example: <br/>
         * Given the maximum width: 300, the maximum height: 250, actual width:
         * 1000, actual height: 777, resized dimension will be width: 300, height:
         * 233
         * 
         * @param maxPrimary
         *            The maximum value of primary dimension
         * @param maxSecondary
         *            The maximum value of secondary dimension
         * @param actualPrimary
         *            The actual value of primary dimension
         * @param actualSecondary
         *            The actual value of secondary dimension
         * @return a resized dimension which obtains a maximum value if one of
         *         dimensions is exceed the maximum
         */
        private static int getResizedDimension(int maxPrimary, int maxSecondary,
                int actualPrimary, int actualSecondary)
        {
            // If no dominant value at all, just return the actual.
            if (maxPrimary == 0 && maxSecondary == 0)
            {
                // Both limits zero means no limit.
                return actualPrimary;
            }

            // If primary is unspecified, scale primary to match secondary's scaling
            // ratio.
            if (maxPrimary == 0)
            {
                // Only the secondary limit is set, so the primary side is scaled by the same
                // factor. For example, maxSecondary 500 with an actual 3000x2000 image gives 750.
                // This can enlarge when the limit exceeds the actual size.
                double ratio = (double)maxSecondary / actualSecondary;
                return (int)(actualPrimary * ratio);
            }

            if (maxSecondary == 0)
            {
                // Only the primary limit is set, so it is returned as is, even when it is larger
                // than the actual size.
                return maxPrimary;
            }

            // Both limits are set. Start at the primary limit and shrink it if the derived
            // secondary side would pass its limit. For example, limits 300x250 on 1000x777 give a
            // width of 300 and a height of 233. The result is not clamped to the actual size; the
            // callers avoid enlarging because the final scale only runs when the decoded bitmap is
            // larger.
            double ratio2 = (double)actualSecondary / actualPrimary;
            int resized = maxPrimary;
            if (resized * ratio2 > maxSecondary)
            {
                resized = (int)(maxSecondary / ratio2);
            }
            return resized;
        }

        /**
         * Get actual image dimension
         * 
         * @param imagePath
         *            path of the image
         * @return index 0 will contain image width, index 1 will contain image
         *         height
         */
        public static int[] getActualImageDimension(string imagePath)
        {
            int[] dimen = new int[2]; // [0]:width, [1]:height
            BitmapFactory.Options options = new BitmapFactory.Options();

            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeFile(imagePath, options);

            int actualWidth = options.OutWidth;
            int actualHeight = options.OutHeight;

            // Get actual image width and height
            dimen[0] = actualWidth;
            dimen[1] = actualHeight;

            return dimen;
        }

        /**
         * Get actual image dimension
         * 
         * @param imageResId
         *            resource id of the image
         * @return index 0 will contain image width, index 1 will contain image
         *         height
         */
        public static int[] getActualImageDimension(Android.Content.Context context, int imageResId)
        {
            int[] dimen = new int[2]; // [0]:width, [1]:height
            BitmapFactory.Options options = new BitmapFactory.Options();

            options.InJustDecodeBounds = true;
            BitmapFactory.DecodeResource(context.Resources, imageResId, options);

            int actualWidth = options.OutWidth;
            int actualHeight = options.OutHeight;

            // Get actual image width and height
            dimen[0] = actualWidth;
            dimen[1] = actualHeight;

            return dimen;
        }

        /**
	 * Get the desired dimension of image which calculated by max width and max
	 * height provided
	 * 
	 * @param imagePath
	 * @return An array of integer with length = 2.<br/>
	 *         Index 0 will be desired width.<br/>
	 *         Index 1 will be desired height. <br/>
	 */
        private static int[] getDesiredImageDimension(String imagePath, int maxWidth, int maxHeight)
        {
            int[] dimen = new int[2]; // [0]:width, [1]:height

            int[] actualDimen = getActualImageDimension(imagePath);
            int actualWidth = actualDimen[0];
            int actualHeight = actualDimen[1];

            Android.Util.Log.Debug(TAG, "Actual width: " + actualWidth
                    + ", actual height: " + actualHeight);

            // Only the longer side is limited. The other limit is passed as zero, so the shorter
            // side follows the aspect ratio, e.g. 4000x3000 with maxWidth 1000 gives 1000x750.
            // Square images take the landscape branch.
            if (actualWidth >= actualHeight)
            {
                int maxPrimary = maxWidth;
                int maxSecondary = 0;

                dimen[0] = getResizedDimension(maxPrimary, maxSecondary,
                        actualWidth, actualHeight);
                dimen[1] = getResizedDimension(maxSecondary, maxPrimary,
                        actualHeight, actualWidth);
            }
            else
            {
                int maxPrimary = maxHeight;
                int maxSecondary = 0;

                dimen[1] = getResizedDimension(maxPrimary, maxSecondary,
                        actualHeight, actualWidth);
                dimen[0] = getResizedDimension(maxSecondary, maxPrimary,
                        actualWidth, actualHeight);
            }

            Android.Util.Log.Debug(TAG, "Desired width: " + dimen[0]
                    + ", desired height: " + dimen[1]);

            return dimen;
        }

        /**
         * Get the desired dimension of image which calculated by max width and max
         * height provided
         * 
         * @param imageResId
         * @return An array of integer with length = 2.<br/>
         *         Index 0 will be desired width.<br/>
         *         Index 1 will be desired height. <br/>
         */
        private static int[] getDesiredImageDimension(
                Android.Content.Context context, int imageResId,
                int maxWidth, int maxHeight)
        {
            int[] dimen = new int[2]; // [0]:width, [1]:height

            int[] actualDimen = getActualImageDimension(context, imageResId);
            int actualWidth = actualDimen[0];
            int actualHeight = actualDimen[1];

            Android.Util.Log.Debug(TAG, "Actual width: " + actualWidth
                    + ", actual height: " + actualHeight);

            // Same rule as the file-path overload: only the longer side's limit applies.
            if (actualWidth >= actualHeight)
            {
                int maxPrimary = maxWidth;
                int maxSecondary = 0;

                dimen[0] = getResizedDimension(maxPrimary, maxSecondary,
                        actualWidth, actualHeight);
                dimen[1] = getResizedDimension(maxSecondary, maxPrimary,
                        actualHeight, actualWidth);
            }
            else
            {
                int maxPrimary = maxHeight;
                int maxSecondary = 0;

                dimen[1] = getResizedDimension(maxPrimary, maxSecondary,
                        actualHeight, actualWidth);
                dimen[0] = getResizedDimension(maxSecondary, maxPrimary,
                        actualWidth, actualHeight);
            }

            Android.Util.Log.Debug(TAG, "Desired width: " + dimen[0]
                    + ", desired height: " + dimen[1]);

            return dimen;
        }

        /// <summary>
        /// Pipeline: sample-decode, rotate to match EXIF, make an ARGB_8888 copy, then encode it as
        /// JPEG at the given quality (0 to 100) and write it back to the given path.
        /// </summary>
        public static void compress(string path, int maxWidth, int maxHeight, int quality)
        {
            MemoryStream outputStream = new MemoryStream();
            try
            {
                Bitmap bitmap = ImageUtils.getScaledBitmap(path, maxWidth, maxHeight);
                // A missing or undecodable file gives no bitmap; nothing is written then.
                if (bitmap == null)
                {
                    return;
                }
                // Rotation runs after scaling, so the matrix works on the smaller bitmap. Width
                // and height swap for 90 and 270 degrees.
                bitmap = ImageUtils.rotateBitmap(ImageUtils.getBitmapDegree(path), bitmap);
                Bitmap alteredBitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
                alteredBitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, outputStream);
                File.WriteAllBytes(path, outputStream.ToArray());
            }
            catch (Java.IO.FileNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }

        public static void compress(string originPath, string outputPath, int maxWidth, int maxHeight, int quality)
        {
            MemoryStream outputStream = new MemoryStream();
            try
            {
                Bitmap bitmap = ImageUtils.getScaledBitmap(originPath, maxWidth, maxHeight);
                if (bitmap == null)
                {
                    return;
                }
                bitmap = ImageUtils.rotateBitmap(ImageUtils.getBitmapDegree(originPath), bitmap);
                Bitmap alteredBitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
                alteredBitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, outputStream);
                File.WriteAllBytes(outputPath, outputStream.ToArray());
            }
            catch (Java.IO.FileNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }

        public static void watermark(Android.Content.Context context, string srcPath, int watermarkRes,
            int maxWidth, int maxHeight, int quality)
        {
            MemoryStream outputStream = new MemoryStream();

            try
            {
                Bitmap bitmap = ImageUtils.getScaledBitmap(srcPath, maxWidth, maxHeight);
                if (bitmap == null)
                {
                    return;
                }
                bitmap = ImageUtils.rotateBitmap(ImageUtils.getBitmapDegree(srcPath), bitmap);

                // The watermark is fitted to the same limits as the photo and drawn at the
                // top-left corner.
                Bitmap watermarkBitmap = ImageUtils.getScaledBitmap(context, watermarkRes, maxWidth, maxHeight);

                // Canvas needs a mutable bitmap, and decoded bitmaps are immutable by default, so
                // the copy must come before drawing.
                Bitmap alteredBitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
                Canvas canvas = new Canvas(alteredBitmap);
                canvas.DrawBitmap(watermarkBitmap, 0, 0, null);

                alteredBitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, outputStream);
                File.WriteAllBytes(srcPath, outputStream.ToArray());
            }
            catch (Java.IO.FileNotFoundException e)
            {
                e.PrintStackTrace();
            }
            catch (Java.Lang.OutOfMemoryError e)
            {
                Android.Util.Log.Error(TAG, "Add watermark result in OOM");
                e.PrintStackTrace();
            }
        }

        public static void watermarkAtRightBottom(Android.Content.Context context, string srcPath,
            int watermarkRes, int maxWidth, int maxHeight, int quality)
        {
            MemoryStream outputStream = new MemoryStream();

            try
            {
                Bitmap bitmap = ImageUtils.getScaledBitmap(srcPath, maxWidth, maxHeight);
                if (bitmap == null)
                {
                    return;
                }
                bitmap = ImageUtils.rotateBitmap(ImageUtils.getBitmapDegree(srcPath), bitmap);

                Bitmap watermarkBitmap = ImageUtils.getScaledBitmap(context, watermarkRes, maxWidth, maxHeight);

                // These offsets put the watermark's bottom-right corner on the photo's. For
                // example, a 1000x750 photo and a 200x100 mark draw at (800, 650). A larger mark
                // gives negative offsets and is clipped at the top and left.
                int width = bitmap.Width - watermarkBitmap.Width;
                int height = bitmap.Height - watermarkBitmap.Height;

                Bitmap alteredBitmap = bitmap.Copy(Bitmap.Config.Argb8888, true);
                Canvas canvas = new Canvas(alteredBitmap);
                canvas.DrawBitmap(watermarkBitmap, width, height, null);

                alteredBitmap.Compress(Bitmap.CompressFormat.Jpeg, quality, outputStream);
                File.WriteAllBytes(srcPath, outputStream.ToArray());
            }
            catch (Java.IO.FileNotFoundException e)
            {
                e.PrintStackTrace();
            }
            catch (Java.Lang.OutOfMemoryError e)
            {
                Android.Util.Log.Error(TAG, "Add watermark result in OOM");
                e.PrintStackTrace();
            }
        }

        /// <summary>
        /// Maps the EXIF orientation to clockwise degrees for rotateBitmap. Any other value,
        /// including the flipped orientations, a missing tag or a read failure, leaves 0.
        /// </summary>
        public static int getBitmapDegree(string path)
        {
            int degree = 0;
            try
            {
                // 从指定路径下读取图片，并获取其EXIF信息
                ExifInterface exifInterface = new ExifInterface(path);
                // 获取图片的旋转信息
                int orientation = exifInterface.GetAttributeInt(ExifInterface.TagOrientation,
                        (int)Android.Media.Orientation.Normal);
                switch (orientation)
                {

                    case (int)Android.Media.Orientation.Rotate90:
                        degree = 90;
                        break;
                    case (int)Android.Media.Orientation.Rotate180:
                        degree = 180;
                        break;
                    case (int)Android.Media.Orientation.Rotate270:
                        degree = 270;
                        break;
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();
            }
            return degree;
        }

        /// <summary>
        /// 将图片按照某个角度进行旋转
        /// </summary>
        /// <param name="angle">旋转角度</param>
        /// <param name="bitmap">需要旋转的图片</param>
        /// <returns>旋转后的图片</returns>
        public static Bitmap rotateBitmap(int angle, Bitmap bitmap)
        {
            //旋转图片 动作
            Matrix matrix = new Matrix();
            // A positive angle rotates clockwise on screen. CreateBitmap with the matrix returns a
            // bitmap sized to the rotated bounds. The input bitmap is not recycled here.
            matrix.PostRotate((float)angle);
            // 创建新的图片
            return Bitmap.CreateBitmap(bitmap, 0, 0,
                    bitmap.Width, bitmap.Height, matrix, true);
        }


        /// <summary>
        /// Returns false when the content URI does not decode to a bitmap. Otherwise it returns the
        /// result of JPEG encoding at quality 100.
        /// </summary>
        public static Boolean copyBitmapFile(Android.Content.Context context,
         Android.Net.Uri photoUri, string outputPath)
        {
            System.IO.Stream inputStream = context.ContentResolver.OpenInputStream(photoUri);
            Bitmap bitmap = BitmapFactory.DecodeStream(inputStream);
            if (bitmap == null)
            {
                return false;
            }
            else
            {
                using (FileStream outputStream = new FileStream(outputPath, FileMode.Create))
                    return bitmap.Compress(Bitmap.CompressFormat.Jpeg, 100, outputStream);
            }
        }
    }
}
