using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// Images of the offline data, kept in the app's files folder under kwyimage/dbimage/small and
    /// kwyimage/dbimage/normal, each under the name it was downloaded as.
    /// </summary>
    public class DbFile : IDbFile
    {
        private static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient();
        private readonly string rootDir;

        public DbFile(Activity activity)
        {
            rootDir = Path.Combine(activity.ApplicationContext.FilesDir.AbsolutePath, "kwyimage", "dbimage");
        }

        private string Dir(DbDownloadImageType imageType)
        {
            return Path.Combine(rootDir, imageType == DbDownloadImageType.Small ? "small" : "normal");
        }

        /// <summary>
        /// True when the image was saved; failCall runs on any failure.
        /// </summary>
        public async Task<bool> DownloadDbImage(string url, string imageName, DbDownloadImageType imageType, Action successCall = null, Action failCall = null)
        {
            try
            {
                var bytes = await http.GetByteArrayAsync(url);
                var dir = Dir(imageType);
                Directory.CreateDirectory(dir);
                File.WriteAllBytes(Path.Combine(dir, imageName), bytes);
            }
            catch (Exception)
            {
                if (failCall != null)
                    failCall();
                return false;
            }
            if (successCall != null)
                successCall();
            return true;
        }

        /// <summary>
        /// The local file of an image path (its '/' saved as '_'), or an empty string when it was
        /// not downloaded.
        /// </summary>
        public string GetDbFileImage(string image, DbDownloadImageType imageType)
        {
            var file = Path.Combine(Dir(imageType), image.Replace("/", "_"));
            return File.Exists(file) ? file : string.Empty;
        }

        public void DeleteDbFile()
        {
            DeleteDbFile(DbDownloadImageType.Small);
            DeleteDbFile(DbDownloadImageType.Normal);
        }

        public void DeleteDbFile(DbDownloadImageType imageType)
        {
            var dir = Dir(imageType);
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>
        /// The size of the images of that type, like "350K" or "12.5M"; empty when there are none.
        /// </summary>
        public string GetDbFileSize(DbDownloadImageType imageType)
        {
            var dir = Dir(imageType);
            long size = Directory.Exists(dir) ? new DirectoryInfo(dir).GetFiles().Sum(f => f.Length) : 0;
            if (size <= 0)
                return string.Empty;
            if (size < 1024 * 1024)
                return Math.Ceiling(size / 1024.0) + "K";
            return (size / 1024.0 / 1024.0).ToString("0.0") + "M";
        }
    }
}
