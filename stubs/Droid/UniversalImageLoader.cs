// Stands in for Universal Image Loader (Com.Nostra13.Universalimageloader): the image loader 003
// sets up once (ImageLoaderConfiguration: worker threads, their order, a disk cache with hashed
// file names) and asks to show an image in an ImageView (DisplayImage), telling a listener when it
// is shown or failed. Images come from "http(s)://" (kept in the disk cache when the options ask),
// "file://" + path, or "drawable://" + resource id.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Cache.Disc.Impl;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Listener;
using Droid.Stubs;

namespace Com.Nostra13.Universalimageloader.Core
{
    public class ImageLoader
    {
        static readonly ImageLoader instance = new ImageLoader();
        readonly Dictionary<string, Bitmap> memory = new Dictionary<string, Bitmap>();
        readonly ConditionalWeakTable<ImageView, object> latest = new ConditionalWeakTable<ImageView, object>();
        readonly LinkedList<Action> tasks = new LinkedList<Action>();
        ImageLoaderConfiguration config;

        public static ImageLoader Instance
        {
            get { return instance; }
        }

        /// <summary>Takes the configuration and starts its worker threads; a second Init keeps the
        /// first configuration, as the library does.</summary>
        public void Init(ImageLoaderConfiguration configuration)
        {
            lock (tasks)
            {
                if (config != null)
                {
                    return;
                }
                config = configuration;
                for (int i = 0; i < Math.Max(1, configuration.threadPoolSize); i++)
                {
                    new Thread(Work) { IsBackground = true, Name = "uil-" + i, Priority = configuration.threadPriority }.Start();
                }
            }
        }

        /// <summary>Loads the image at uri and shows it in imageView on the main thread, then tells
        /// the listener (OnLoadingComplete with the bitmap, or OnLoadingFailed). A later request
        /// for the same view wins: the earlier one is then told OnLoadingCancelled.</summary>
        public void DisplayImage(string uri, ImageView imageView, DisplayImageOptions options, SimpleImageLoadingListener listener)
        {
            if (config == null)
            {
                throw new Java.Lang.IllegalStateException("ImageLoader must be init with configuration before using");
            }
            options = options ?? new DisplayImageOptions.Builder().Build();
            var token = new object();
            latest.AddOrUpdate(imageView, token);
            Bitmap cached = null;
            if (options.cacheInMemory && uri != null)
            {
                lock (memory)
                {
                    if (memory.TryGetValue(uri, out cached) && cached.IsRecycled)
                    {
                        memory.Remove(uri);
                        cached = null;
                    }
                }
            }
            if (cached != null)
            {
                Deliver(uri, imageView, listener, token, cached, null);
                return;
            }
            lock (tasks)
            {
                Action task = () => Load(uri, imageView, options, listener, token);
                if (config.tasksProcessingOrder == QueueProcessingType.Lifo)
                {
                    tasks.AddFirst(task);
                }
                else
                {
                    tasks.AddLast(task);
                }
                Monitor.Pulse(tasks);
            }
        }

        void Work()
        {
            while (true)
            {
                Action task;
                lock (tasks)
                {
                    while (tasks.Count == 0)
                    {
                        Monitor.Wait(tasks);
                    }
                    task = tasks.First.Value;
                    tasks.RemoveFirst();
                }
                task();
            }
        }

        void Load(string uri, ImageView imageView, DisplayImageOptions options, SimpleImageLoadingListener listener, object token)
        {
            Bitmap bitmap = null;
            FailReason fail = null;
            try
            {
                if (uri == null)
                {
                    throw new ArgumentException("No image address");
                }
                if (uri.StartsWith("drawable://", StringComparison.Ordinal))
                {
                    bitmap = ImageFetch.Drawable(imageView.Context, uri);
                }
                else
                {
                    bitmap = ImageFetch.Decode(Bytes(uri, options));
                }
                if (bitmap == null)
                {
                    fail = new FailReason();
                }
                else if (options.bitmapConfig != null && options.bitmapConfig != bitmap.BitmapConfig)
                {
                    bitmap = bitmap.Copy(options.bitmapConfig, false);
                }
            }
            catch (Exception)
            {
                fail = new FailReason();
            }
            if (bitmap != null && options.cacheInMemory)
            {
                lock (memory)
                {
                    memory[uri] = bitmap;
                }
            }
            ImageFetch.OnMain(() => Deliver(uri, imageView, listener, token, bitmap, fail));
        }

        /// <summary>The image's bytes: a web image from the disk cache when the options allow it,
        /// else downloaded (and then kept there); other addresses are read directly.</summary>
        byte[] Bytes(string uri, DisplayImageOptions options)
        {
            var cache = config.diskCache;
            bool web = uri.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || uri.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
            if (!web || cache == null || !options.cacheOnDisk)
            {
                return ImageFetch.Read(uri);
            }
            var file = cache.FileFor(uri);
            if (File.Exists(file))
            {
                return File.ReadAllBytes(file);
            }
            var data = ImageFetch.Read(uri);
            Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            File.WriteAllBytes(file, data);
            return data;
        }

        void Deliver(string uri, ImageView imageView, SimpleImageLoadingListener listener, object token, Bitmap bitmap, FailReason fail)
        {
            object current;
            if (!latest.TryGetValue(imageView, out current) || current != token)
            {
                if (listener != null)
                {
                    listener.OnLoadingCancelled(uri, imageView);
                }
                return;
            }
            if (fail != null)
            {
                if (listener != null)
                {
                    listener.OnLoadingFailed(uri, imageView, fail);
                }
                return;
            }
            imageView.SetImageBitmap(bitmap);
            if (listener != null)
            {
                listener.OnLoadingComplete(uri, imageView, bitmap);
            }
        }
    }

    public class ImageLoaderConfiguration
    {
        internal int threadPoolSize = 3;
        internal ThreadPriority threadPriority = ThreadPriority.BelowNormal;
        internal QueueProcessingType tasksProcessingOrder = QueueProcessingType.Fifo;
        internal UnlimitedDiskCache diskCache;

        public class Builder
        {
            readonly ImageLoaderConfiguration config = new ImageLoaderConfiguration();
            Md5FileNameGenerator nameGenerator;

            public Builder(Context context)
            {
            }

            public Builder ThreadPoolSize(int threadPoolSize)
            {
                config.threadPoolSize = threadPoolSize;
                return this;
            }

            /// <summary>Java's thread priority, 1 (lowest) to 10 (highest).</summary>
            public Builder ThreadPriority(int threadPriority)
            {
                config.threadPriority = threadPriority <= 2 ? System.Threading.ThreadPriority.Lowest
                    : threadPriority <= 4 ? System.Threading.ThreadPriority.BelowNormal
                    : threadPriority == 5 ? System.Threading.ThreadPriority.Normal
                    : threadPriority <= 7 ? System.Threading.ThreadPriority.AboveNormal
                    : System.Threading.ThreadPriority.Highest;
                return this;
            }

            public Builder DiscCacheFileNameGenerator(Md5FileNameGenerator generator)
            {
                nameGenerator = generator;
                return this;
            }

            public Builder TasksProcessingOrder(QueueProcessingType order)
            {
                config.tasksProcessingOrder = order;
                return this;
            }

            /// <summary>Bounds the number of files in a cache the loader makes itself; a cache
            /// given with DiscCache keeps its own rule (an unlimited one keeps every file).</summary>
            public Builder DiskCacheFileCount(int maxFileCount)
            {
                return this;
            }

            public Builder DiscCache(UnlimitedDiskCache diskCache)
            {
                config.diskCache = diskCache;
                return this;
            }

            public ImageLoaderConfiguration Build()
            {
                if (config.diskCache != null && nameGenerator != null)
                {
                    config.diskCache.nameGenerator = nameGenerator;
                }
                return config;
            }
        }
    }

    public class DisplayImageOptions
    {
        internal bool cacheInMemory;
        internal bool cacheOnDisk;
        internal Bitmap.Config bitmapConfig = Bitmap.Config.Argb8888;

        public class Builder
        {
            readonly DisplayImageOptions options = new DisplayImageOptions();

            public Builder CacheInMemory(bool cacheInMemory)
            {
                options.cacheInMemory = cacheInMemory;
                return this;
            }

            public Builder CacheOnDisk(bool cacheOnDisk)
            {
                options.cacheOnDisk = cacheOnDisk;
                return this;
            }

            public Builder BitmapConfig(Bitmap.Config bitmapConfig)
            {
                options.bitmapConfig = bitmapConfig;
                return this;
            }

            public DisplayImageOptions Build()
            {
                return new DisplayImageOptions
                {
                    cacheInMemory = options.cacheInMemory,
                    cacheOnDisk = options.cacheOnDisk,
                    bitmapConfig = options.bitmapConfig
                };
            }
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
    /// <summary>Which waiting image request a free worker takes: the oldest (Fifo) or the newest
    /// (Lifo).</summary>
    public enum QueueProcessingType
    {
        Fifo,
        Lifo
    }

    /// <summary>Why an image could not be shown (the app's listeners read nothing from it).</summary>
    public class FailReason
    {
        internal FailReason()
        {
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Listener
{
    using Com.Nostra13.Universalimageloader.Core.Assist;

    /// <summary>A listener to override in part; each call is told on the main thread.</summary>
    public class SimpleImageLoadingListener : Java.Lang.Object
    {
        public virtual void OnLoadingComplete(string imageUri, View view, Bitmap loadedImage)
        {
        }

        public virtual void OnLoadingFailed(string imageUri, View view, FailReason failReason)
        {
        }

        public virtual void OnLoadingCancelled(string imageUri, View view)
        {
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Cache.Disc.Naming
{
    /// <summary>Names a cached file by the MD5 of its address.</summary>
    public class Md5FileNameGenerator
    {
        internal string Generate(string imageUri)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(imageUri));
                var name = new StringBuilder();
                foreach (var b in hash)
                {
                    name.Append(b.ToString("x2"));
                }
                return name.ToString();
            }
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Cache.Disc.Impl
{
    using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;

    /// <summary>A disk cache in one folder with no bound on its size.</summary>
    public class UnlimitedDiskCache
    {
        readonly string dir;
        internal Md5FileNameGenerator nameGenerator = new Md5FileNameGenerator();

        public UnlimitedDiskCache(Java.IO.File cacheDir)
        {
            dir = cacheDir.AbsolutePath;
        }

        internal string FileFor(string imageUri)
        {
            return System.IO.Path.Combine(dir, nameGenerator.Generate(imageUri));
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Utils
{
    public static class StorageUtils
    {
        /// <summary>The app's own cache folder cacheDir (under the app's files folder when it is
        /// relative), made when missing.</summary>
        public static Java.IO.File GetOwnCacheDirectory(Context context, string cacheDir)
        {
            var path = System.IO.Path.IsPathRooted(cacheDir) ? cacheDir : System.IO.Path.Combine(context.FilesDir.AbsolutePath, cacheDir);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
