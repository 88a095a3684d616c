/*
 * Extends TabbedPage with settable tab colors, an int-taking selection callback and an untyped
 * Activity object that this class never reads. The constructor seeds the three colors, and the
 * virtual hooks do nothing until overridden.
 */
using System;
using Xamarin.Forms;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
    public class ExTabbedPage:TabbedPage
    {
        public ExTabbedPage()
        {
            TabbedBackgroundColor = Color.FromHex("dedede");
            TextColor = Color.FromHex("666");
            SelectedTextColor = Color.FromHex("5ba2ee");
        }

        public object Activity { get; set; }

        public Action<int> OnSelected { get; set; }
        public Color TabbedBackgroundColor { get; set; }

        public Color TextColor { get; set; }

        public Color SelectedTextColor { get; set; }

        public virtual bool OnBackPress()
        {
            return true;
        }


        public virtual void OnWindowFocusChanged()
        {
        }

        public virtual void OnCreate()
        {
        }
    }
}
