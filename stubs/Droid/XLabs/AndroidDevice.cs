// Stands in for XLabs.Platform.Device.AndroidDevice: the phone as XLabs describes it (its id, its
// screen, its camera and gallery), implementing stubs/Forms' IDevice / IDisplay / IMediaPicker.
// The screen is the Android stand-in's (Resources.DisplayMetrics). The camera and the gallery give
// the picture named by the setting LORSALIA_PHOTO (a file path); unset, the user cancelled.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using XLabs.Platform.Services.Media;

namespace XLabs.Platform.Device
{
    public class AndroidDevice : IDevice
    {
        static readonly object gate = new object();
        static AndroidDevice current;
        string id;

        AndroidDevice()
        {
            Display = new AndroidDisplay();
            MediaPicker = new AndroidMediaPicker();
        }

        public static IDevice CurrentDevice
        {
            get
            {
                lock (gate)
                {
                    return current ?? (current = new AndroidDevice());
                }
            }
        }

        /// <summary>The device's id: made once at random and kept in the device's data folder
        /// (file device_id), so it stays the same from run to run.</summary>
        public string Id
        {
            get
            {
                lock (gate)
                {
                    if (id == null)
                    {
                        var file = System.IO.Path.Combine(Host.DataDir, "device_id");
                        if (File.Exists(file))
                        {
                            id = File.ReadAllText(file).Trim();
                        }
                        if (string.IsNullOrEmpty(id))
                        {
                            id = Guid.NewGuid().ToString("N").Substring(0, 16);
                            Directory.CreateDirectory(Host.DataDir);
                            File.WriteAllText(file, id);
                        }
                    }
                    return id;
                }
            }
        }

        public IDisplay Display { get; private set; }

        public IMediaPicker MediaPicker { get; private set; }
    }

    /// <summary>The screen: pixels and density from the Android stand-in's DisplayMetrics (160 dots
    /// per inch at density 1). Forms lays out in density-independent units.</summary>
    class AndroidDisplay : IDisplay
    {
        static Android.Util.DisplayMetrics Metrics
        {
            get { return Application.Context.Resources.DisplayMetrics; }
        }

        static double Dpi
        {
            get { return 160 * Metrics.Density; }
        }

        public int Width
        {
            get { return Metrics.WidthPixels; }
        }

        public int Height
        {
            get { return Metrics.HeightPixels; }
        }

        public double ScreenWidthInches()
        {
            return Width / Dpi;
        }

        public double ScreenHeightInches()
        {
            return Height / Dpi;
        }

        public double WidthRequestInInches(double inches)
        {
            return inches * Dpi / Metrics.Density;
        }

        public double HeightRequestInInches(double inches)
        {
            return inches * Dpi / Metrics.Density;
        }
    }

    /// <summary>The camera and the gallery: both give the picture file named by LORSALIA_PHOTO,
    /// scaled down (JPEG) when its longer side exceeds MaxPixelDimension. Without the setting, or
    /// when the file is not there, the user cancelled: the task is cancelled.</summary>
    class AndroidMediaPicker : IMediaPicker
    {
        public Task<MediaFile> SelectPhotoAsync(CameraMediaStorageOptions options)
        {
            return Pick(options);
        }

        public Task<MediaFile> TakePhotoAsync(CameraMediaStorageOptions options)
        {
            return Pick(options);
        }

        static Task<MediaFile> Pick(CameraMediaStorageOptions options)
        {
            var path = Environment.GetEnvironmentVariable("LORSALIA_PHOTO");
            if (string.IsNullOrWhiteSpace(path) || !File.Exists(path))
            {
                return Task.FromCanceled<MediaFile>(new System.Threading.CancellationToken(true));
            }
            return Task.Run(() => Scaled(path, options == null ? null : options.MaxPixelDimension));
        }

        static MediaFile Scaled(string path, int? max)
        {
            if (max.HasValue && max.Value > 0)
            {
                var bitmap = BitmapFactory.DecodeFile(path);
                if (bitmap != null && Math.Max(bitmap.Width, bitmap.Height) > max.Value)
                {
                    double scale = (double)max.Value / Math.Max(bitmap.Width, bitmap.Height);
                    var small = Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, (int)(bitmap.Width * scale)), Math.Max(1, (int)(bitmap.Height * scale)), true);
                    var dir = System.IO.Path.Combine(Host.DataDir, "cache");
                    Directory.CreateDirectory(dir);
                    var file = System.IO.Path.Combine(dir, "IMG_" + DateTime.Now.Ticks + ".jpg");
                    using (var output = File.Create(file))
                    {
                        small.Compress(Bitmap.CompressFormat.Jpeg, 90, output);
                    }
                    path = file;
                }
            }
            var picked = path;
            return new MediaFile(picked, () => File.OpenRead(picked));
        }
    }
}
