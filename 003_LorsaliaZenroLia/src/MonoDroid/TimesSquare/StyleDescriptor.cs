using Android.Graphics;

namespace Lorsalia.ZenroLia.MonoDroid.TimesSquare
{
    /// <summary>
    /// The colours a month is drawn in; every month of one picker shares it.
    /// </summary>
    public class StyleDescriptor
    {
        public Color BackgroundColor = Color.White;
        public Color TitleForegroundColor = Color.Black;
        public Color DateForegroundColor = Color.Black;
        public Color InactiveDateForegroundColor = Color.LightGray;
        public Color SelectedDateForegroundColor = Color.White;
        public Color SelectedDateBackgroundColor = Color.ParseColor("#4ca2ea");
    }
}
