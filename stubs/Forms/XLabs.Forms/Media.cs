// Stands in for XLabs.Platform.Services.Media (IMediaPicker, MediaFile, CameraMediaStorageOptions,
// CameraDevice): picking or taking a photo, implemented by the host's camera and gallery.
using System;
using System.IO;
using System.Threading.Tasks;

namespace XLabs.Platform.Services.Media
{
    public enum CameraDevice
    {
        Rear,
        Front
    }

    public class CameraMediaStorageOptions
    {
        public CameraDevice DefaultCamera { get; set; }

        /// <summary>The longest side, in pixels, of the returned photo.</summary>
        public int? MaxPixelDimension { get; set; }
    }

    /// <summary>A photo; Source opens its content.</summary>
    public class MediaFile
    {
        readonly Func<Stream> open;

        public MediaFile(string path, Func<Stream> open)
        {
            this.open = open;
        }

        public Stream Source
        {
            get { return open(); }
        }
    }

    public interface IMediaPicker
    {
        Task<MediaFile> SelectPhotoAsync(CameraMediaStorageOptions options);

        Task<MediaFile> TakePhotoAsync(CameraMediaStorageOptions options);
    }
}
