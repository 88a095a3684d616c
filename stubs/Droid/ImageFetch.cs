// Part of the stand-ins for Universal Image Loader and Glide (UniversalImageLoader.cs, Glide.cs):
// fetching an image by its address and handing results to Android's main thread.
using System;
using System.IO;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Droid.Stubs
{
    static class ImageFetch
    {
        static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        static readonly Handler main = new Handler();

        /// <summary>The bytes at uri: "http://" / "https://" (downloaded), "file://" + path, or a
        /// plain path on disk. Throws when there is nothing there.</summary>
        public static byte[] Read(string uri)
        {
            if (string.IsNullOrEmpty(uri))
            {
                throw new ArgumentException("No image address");
            }
            if (uri.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || uri.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                return http.GetByteArrayAsync(uri).GetAwaiter().GetResult();
            }
            var path = uri.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? uri.Substring("file://".Length) : uri;
            return File.ReadAllBytes(path);
        }

        /// <summary>The bitmap of an app resource, for "drawable://" + id; null when there is
        /// none.</summary>
        public static Bitmap Drawable(Context context, string uri)
        {
            int id;
            if (!int.TryParse(uri.Substring("drawable://".Length), out id))
            {
                return null;
            }
            return BitmapFactory.DecodeResource((context ?? Android.App.Application.Context).Resources, id);
        }

        public static Bitmap Decode(byte[] data)
        {
            return data == null ? null : BitmapFactory.DecodeByteArray(data, 0, data.Length);
        }

        /// <summary>Runs action on Android's main thread.</summary>
        public static void OnMain(Action action)
        {
            main.Post(action);
        }
    }
}
