// Stands in for Glide (Com.Bumptech.Glide): Glide.With(context).Load(address).Placeholder(id)
// .Into(imageView) shows the placeholder resource at once, then the image at the address (a file
// path or an "http(s)://" URL) once loaded in the background. A failed load leaves the
// placeholder; a later request for the same view replaces an earlier one.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Widget;
using Droid.Stubs;

namespace Com.Bumptech.Glide
{
    public class Glide
    {
        public static RequestManager With(Context context)
        {
            return new RequestManager(context);
        }
    }

    public class RequestManager
    {
        internal RequestManager(Context context)
        {
        }

        public DrawableTypeRequest Load(string model)
        {
            return new DrawableTypeRequest(model);
        }
    }

    public class DrawableTypeRequest
    {
        static readonly ConditionalWeakTable<ImageView, object> latest = new ConditionalWeakTable<ImageView, object>();
        readonly string model;
        int placeholder;

        internal DrawableTypeRequest(string model)
        {
            this.model = model;
        }

        public DrawableTypeRequest Placeholder(int resourceId)
        {
            placeholder = resourceId;
            return this;
        }

        public void Into(ImageView view)
        {
            var token = new object();
            latest.AddOrUpdate(view, token);
            if (placeholder != 0)
            {
                view.SetImageResource(placeholder);
            }
            Task.Run(() =>
            {
                Android.Graphics.Bitmap bitmap = null;
                try
                {
                    bitmap = ImageFetch.Decode(ImageFetch.Read(model));
                }
                catch (Exception)
                {
                }
                if (bitmap == null)
                {
                    return;
                }
                ImageFetch.OnMain(() =>
                {
                    object current;
                    if (latest.TryGetValue(view, out current) && current == token)
                    {
                        view.SetImageBitmap(bitmap);
                    }
                });
            });
        }
    }
}
