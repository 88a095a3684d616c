/*
 * Defines a tab page carrying icon paths, message count and name, and a static holder of tab-bar
 * state: colour strings, the page list, the current index and two index callbacks, all shared
 * process-wide.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using System;

namespace Lorsalia.ZenroLia
{
    public class LorsaliaTabContentPage : LorsaliaContentPage
    {
        public LorsaliaTabContentPage()
        {
        }

        public string IcoSrc
        {
            get;
            set;
        }
        public string SelecedIcoSrc
        {
            get;
            set;
        }
        public int MsgNum
        {
            get;
            set;
        }
        public string Name { get; set; }
    }

    public class LorsaliaTabPage
    {
        public LorsaliaTabPage()
        {
        }
        public static string BarBackgroundColor { get; set; }
        public static string ItemSelectedColor { get; set; }
        static LorsaliaTabPage()
        {
           
            TabPageList = new List<LorsaliaTabContentPage>();
        }
        public static Action<int> TabSelected { get; set; }
        public static Action<int> ChangeTab { get; set; }
        /// <summary>
        /// Created once in the static constructor, so callers can change its contents but never
        /// replace it.
        /// </summary>
        public static List<LorsaliaTabContentPage> TabPageList { get; private set; }
        public static int CurrentItem { get; set; }

    }
}
