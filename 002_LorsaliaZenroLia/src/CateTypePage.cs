/*
 * Shows a two-pane category picker: eight fixed top-level categories in a left scrolling column
 * and, on the right, the sub-categories of the selected one. The constructor builds the
 * sub-category map, lays out both panes and highlights the starting category. Tapping a left row
 * updates cid and calls HitCate, which repaints the rows and rebinds the right pane. Three
 * dictionaries keyed by category name hold each left row's label, row and divider, so highlighting
 * can be reset and reapplied. Tapping a sub-category pushes a goods list page for the current cid
 * and that sub-category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;


namespace Lorsalia.ZenroLia
{
    public class CateTypePage : BasePage
    {
        /// <summary>
        /// The order here sets the left column's row order and the index that OnWindowFocusChanged
        /// uses; each entry is also the key into every dictionary below.
        /// </summary>
        public static string[] cateNameArray = new string[]{
            "本地超市","本地服务","本地专卖","电器机械"
            ,"居家建材","酒店旅游","休闲娱乐","美食天地"
        };

        private Dictionary<string, string[]> cateDic;

        private StackLayout smallsl;

        private Dictionary<string, Label> cateLabelDic;
        private Dictionary<string, MR.Gestures.StackLayout> cateSlDic;
        private Dictionary<string, StackLayout> catexianSlDic;

        private ExScrollView cateSv;

        private string cid;

        /// <summary>
        /// _cid must be one of the cateNameArray entries, since cateDic and the three row
        /// dictionaries throw KeyNotFoundException for any other value.
        /// </summary>
        public CateTypePage(string _cid)
        {
            showLabel.Text = "类别选择";
            cid = _cid;
            cateLabelDic = new Dictionary<string, Label>();
            cateSlDic = new Dictionary<string, MR.Gestures.StackLayout>();
            catexianSlDic = new Dictionary<string, StackLayout>();
            GetTypeDic();
            var sv = new ScrollView()
            {
                VerticalOptions = LayoutOptions.FillAndExpand
                ,IsClippedToBounds = true
                ,HorizontalOptions = LayoutOptions.FillAndExpand
            };
            smallsl = new StackLayout(){

                Padding = new Thickness(10, 10, 0, 10),
                Spacing = 0,
            };
            // The right pane is filled here and again by HitCate below, because HitCate can only
            // run after GetCateBig has filled the row dictionaries.
            BindSmallCate(_cid);
            sv.Content = smallsl;

            stack.Children.Add(new StackLayout() { 
            
                Children = { 
                    new StackLayout(){
                        Orientation = StackOrientation.Horizontal,
                        Spacing = 0,
                        Children = {
                            GetCateBig(),
                            sv
                        }
                    }
                }
            });
            HitCate(cid);
            Content = stack;
        }

        public override void OnWindowFocusChanged()
        {
            // Finds cid's position in cateNameArray; for the sixth to eighth entries (index 5 to
            // 7) the left column scrolls to ContentSize.Height - 80, which is one 80-high row
            // above its bottom.
            var intIndex = cateNameArray.Select((a,index) => new { a = a, index = index })
                .Where(a => a.a == cid)
                .Take(1)
                .SingleOrDefault().index;
            if (intIndex > 4)
            {
                cateSv.ScrollToAsync(cateSv.Position.X, cateSv.ContentSize.Height - 80, false);
            }
        }

        /// <summary>
        /// Every row first returns to its default colours, and then only the named row is marked
        /// with blue text, a grey background and a transparent right divider.
        /// </summary>
        private void HitCate(string _cname)
        {
            //先将label text设为 222，Back为 白，线 为e5e7e6
            foreach (var p in cateLabelDic)
            {
                p.Value.TextColor = Color.FromHex("#222");
            }
            foreach (var p in cateSlDic)
            {
                p.Value.BackgroundColor = Color.White;
            }
            foreach (var p in catexianSlDic)
            {
                p.Value.BackgroundColor = Color.FromHex("#e5e7e6");
            }


            cateLabelDic[_cname].TextColor = Color.FromHex("00BFFF");
            cateSlDic[_cname].BackgroundColor = Color.FromHex("#F3F2F3");
            catexianSlDic[_cname].BackgroundColor = Color.Transparent;

            BindSmallCate(_cname);
        }

        private void BindSmallCate(string _cname)
        {
            smallsl.Children.Clear();
            smallsl.Children.Add(Common.GetLine());
            var strArray = cateDic[_cname];
            foreach (string str in strArray)
            {
                // The lambda reads the cid field when tapped, not when bound, so it passes
                // whichever top-level category is selected at that moment.
                smallsl.Children.Add(GetStack(str, p => AllInterface.NavigationPage.PushPage(new GoodsListPage(cid, str, 0))));
                smallsl.Children.Add(Common.GetLine());
            }
        }

        /// <summary>
        /// Must run only once per page, because GetBigTypeStr adds to dictionaries that reject
        /// duplicate keys.
        /// </summary>
        private StackLayout GetCateBig()
        {

            StackLayout bigsl = new StackLayout()
            {
                BackgroundColor = Color.FromHex("e5e7e6")
                , Padding = new Thickness(1, 1, 0, 1)
                , WidthRequest = 100
                , HeightRequest = Common.GetHeight()

            };

            StackLayout stack = new StackLayout() { Spacing = 0 };

            foreach (string _cname in cateNameArray)
            {
                stack.Children.Add(GetBigTypeStr(_cname));
                stack.Children.Add(Common.GetLine());
            }

            cateSv = new ExScrollView(){
                VerticalOptions = LayoutOptions.FillAndExpand,
                IsScrollBar = false,
                Content = stack
            };

            bigsl.Children.Add(cateSv);
            return bigsl;
        }

        private View GetBigTypeStr(string _cname)
        {
            Label lab = new Label()
            {
                Text = _cname,
                TextColor = Color.FromHex("222"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
                , FontSize = 15
            };

            var linesl = new StackLayout() { BackgroundColor = Color.FromHex("e5e7e6"),WidthRequest = 1 };

            MR.Gestures.StackLayout sl = new MR.Gestures.StackLayout(){
                HeightRequest = 80,
                BackgroundColor = Color.White,
                Orientation = StackOrientation.Horizontal,
                Children = { 
                    lab,
                    linesl
                }
            };

            // Dictionary.Add throws ArgumentException if a name repeats, so the cateNameArray
            // entries must be distinct.
            this.cateLabelDic.Add(_cname, lab);
            this.cateSlDic.Add(_cname, sl);
            this.catexianSlDic.Add(_cname, linesl);

            sl.Tapped+=(async (sender, e) =>
            {
                // Tapping the row that is already selected does nothing; cid is set before HitCate
                // so that later sub-category taps use the new category.
                if (cid == _cname) return;
                cid = _cname;
                HitCate(_cname);
            });
            return sl;
        }

        private View GetStack(string labelText, Action<object> action = null)
        {
            var sl = new MR.Gestures.StackLayout()
            {
                HeightRequest = 40
                ,Padding = new Thickness(10, 5, 10, 5)
                ,Children = { 
                new Label(){Text = labelText
                ,TextColor = Color.FromHex("333")
                ,HorizontalOptions = LayoutOptions.StartAndExpand
                ,VerticalOptions = LayoutOptions.CenterAndExpand
                ,FontSize = 15},
                    new LorsaliaImage() { Source = "settingcell_arrow.png", HeightRequest = 10, VerticalOptions = LayoutOptions.CenterAndExpand }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5
            };
            // Without an action the row is shown but cannot be tapped; the action is always called
            // with null.
            if (action != null)
            {
                sl.Tapped+=(async (sender, e) => action(null));
            }
            return sl;
        }

        /// <summary>
        /// Maps each top-level name to its sub-category names from Common.GetSmallTypeArray, and
        /// must run before any layout code reads cateDic.
        /// </summary>
        private void GetTypeDic()
        {
            cateDic = new Dictionary<string, string[]>();
            foreach (string _cate in cateNameArray)
            {
                var arr = Common.GetSmallTypeArray(_cate);
                cateDic.Add(_cate, arr);
            }
        }
    }
}
