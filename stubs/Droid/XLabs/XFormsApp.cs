// Stands in for XLabs' Forms application on Android: XLabs.Forms' XFormsApplicationDroid (the
// Forms activity 003's MainActivity derives from) and XFormsAppDroid (the app object it registers
// in the container), XLabs.Platform.Mvvm's IXFormsApp / IXFormsApp<T> (the activity the app runs in).
using Xamarin.Forms.Platform.Android;
using XLabs.Platform.Mvvm;

namespace XLabs.Platform.Mvvm
{
    public interface IXFormsApp
    {
    }

    public interface IXFormsApp<T> : IXFormsApp
    {
        /// <summary>The activity the app currently runs in; a relaunch points it at the new one.</summary>
        T AppContext { get; set; }
    }
}

namespace XLabs.Forms
{
    /// <summary>A Forms application activity (LoadApplication, the lifecycle) that XLabs' app
    /// object can follow.</summary>
    public class XFormsApplicationDroid : FormsApplicationActivity
    {
    }

    public class XFormsAppDroid : IXFormsApp<XFormsApplicationDroid>
    {
        public XFormsApplicationDroid AppContext { get; set; }

        /// <summary>Binds the app object to its activity. initServices: XLabs would also set up
        /// its own platform services; the app registers the ones it uses itself (SetIoc), so it
        /// changes nothing here.</summary>
        public void Init(XFormsApplicationDroid context, bool initServices)
        {
            AppContext = context;
        }
    }
}
