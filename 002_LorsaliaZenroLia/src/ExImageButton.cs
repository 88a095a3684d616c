using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 图片按钮: a Button showing Source, drawn at ImageWidthRequest x ImageHeightRequest inside
    /// the button; Clicked and BorderRadius are Button's.
    /// </summary>
    public class ExImageButton : Button
    {
        public ImageSource Source
        {
            get { return ImageSource; }
            set { ImageSource = value; }
        }

        public double ImageHeightRequest { get; set; }

        public double ImageWidthRequest { get; set; }
    }
}
