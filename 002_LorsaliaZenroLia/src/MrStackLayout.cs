/*
 * Stack layout that highlights itself on touch-down when isDown is true and turns white again on
 * release, tap or pan.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class MrStackLayout:MR.Gestures.StackLayout
    {
        public bool isDown { get; set; }
        public MrStackLayout()
        {
            isDown = true;
            this.Down += (sender, e) => { if (isDown) { this.BackgroundColor =Color.FromHex("87CEEB"); } };
            // Resets ignore isDown and always use white rather than any earlier background.
            this.Up += (sender, e) => { this.BackgroundColor =Color.White; };
            this.Tapping += (sender, e) => { this.BackgroundColor = Color.White; };
            this.Tapped += (sender, e) => { this.BackgroundColor = Color.White; };
            this.Panning += (sender, e) => { this.BackgroundColor = Color.White; };
            this.Panned+= (sender, e) => { this.BackgroundColor =Color.White; };
        }
    }
}
