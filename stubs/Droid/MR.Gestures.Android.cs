// Stands in for MR.Gestures' Android page renderer (MR.Gestures.Android.Renderers.PageRenderer),
// the base of 003's BTabPageRenderer. The gestures of MR.Gestures' views come through Forms' own
// recognizers (stubs/Forms/MR.Gestures), so this renderer is Forms' Android PageRenderer.
namespace MR.Gestures.Android.Renderers
{
    public class PageRenderer : global::Xamarin.Forms.Platform.Android.PageRenderer
    {
    }
}
