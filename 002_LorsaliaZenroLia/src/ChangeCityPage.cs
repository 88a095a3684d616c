/*
 * Lets the user pick a city from a letter grid and a list of cities, then makes it the current
 * city for the index view. The constructor reads the current region and a letter-to-cities
 * dictionary from the storage cache, builds the grid above a scrolling list, and shows a fixed
 * list of hot cities first. If no dictionary was cached, BindCity requests one from the server.
 * Tapping a letter redraws the list with that letter's cities. Tapping a city stores it under
 * "currcity", drops "indexViewInfo", reloads the index view and closes the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ChangeCityPage : BasePage
    {
     

        /// <summary>
        /// Stays null when nothing is cached under "currcity"; BindCityContent then highlights no
        /// row.
        /// </summary>
        private Region currRegion;
        /// <summary>
        /// Keyed by capital letter and null until it is read from the cache or set by BindCity;
        /// letter taps do nothing while it is null.
        /// </summary>
        private Dictionary<string, List<Region>> cityDic;
        private Dictionary<int, Label> idlabDic;
        private Dictionary<string, Label> zimulabDic;
        public ChangeCityPage()
        {
           
            showLabel.Text = "切换城市";
            if (AllInterface.StorageCache.HasKey("currcity")) {
                currRegion = AllInterface.StorageCache.Get<Region>("currcity");
            }

            if (AllInterface.StorageCache.HasKey("citydic")) {
                cityDic = AllInterface.StorageCache.Get<Dictionary<string, List<Region>>>("citydic");
            }
            this.BackgroundColor = Color.White;
            zimulabDic = new Dictionary<string,Label>();
            // Runs before the list is added, so the letter grid sits above the city list in stack;
            // zimulabDic has to exist before this call.
            BindZimu();


            cityLy = new StackLayout() { Padding = new Thickness(10, 10, 10, 10),Spacing = 0 };
            stack.Children.Add(new StackLayout(){
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children = { 
                    new ScrollView(){VerticalOptions = LayoutOptions.FillAndExpand
                        ,Content = cityLy
                    }
                }
            });
            // Must be created before BindCityContent, because its rows register their labels here.
            idlabDic = new Dictionary<int, Label>();
            // The request is asynchronous, so the hot-city list below is shown without waiting for
            // it.
            if (cityDic == null) BindCity();

            var list = GetHotRegion();
            BindCityContent(list, "热门");

            Content = stack;

        }

        private List<Region> GetHotRegion(){
            return new List<Region>(){
                new Region(){Name = "成都", Id = 510100},
                new Region(){Name = "北京", Id = 110100},
                new Region(){Name = "上海", Id = 310100},
                new Region(){Name = "天津", Id = 120100},
                new Region(){Name = "重庆", Id = 500100}
            };
        }

        private void BindZimu(){

            // The grey background shows through the 1-unit spacing and padding as grid lines
            // between the white cells.
            var zimuly = new StackLayout() { BackgroundColor = Color.FromHex("e5e7e6"),Spacing = 1
            , Padding = new Thickness(1)};
            zimuly.Children.Add(new StackLayout() { Spacing = 1,Orientation = StackOrientation.Horizontal,
                Children = { 
                    GetZiMuLayout("A"),GetZiMuLayout("B"),GetZiMuLayout("C"),GetZiMuLayout("D"),GetZiMuLayout("E")
                    ,GetZiMuLayout("F"),
                }
            });
            zimuly.Children.Add(new StackLayout() { Spacing = 1, Orientation = StackOrientation.Horizontal,
                Children = { 
                    GetZiMuLayout("G"),GetZiMuLayout("H"),GetZiMuLayout("J"),GetZiMuLayout("K"),GetZiMuLayout("L")
                    ,GetZiMuLayout("M"),
                }
            });
            zimuly.Children.Add(new StackLayout() { Spacing = 1, Orientation = StackOrientation.Horizontal,
                Children = { 
                    GetZiMuLayout("N"),GetZiMuLayout("P"),GetZiMuLayout("Q"),GetZiMuLayout("R"),GetZiMuLayout("S"),
                    GetZiMuLayout("T"),
                   
                }
            });
            // Two empty cells pad the last row to six; I, O, U and V have no cell in any row.
            zimuly.Children.Add(new StackLayout() { Spacing = 1, Orientation = StackOrientation.Horizontal,
                Children = { GetZiMuLayout("W"),GetZiMuLayout("X"),GetZiMuLayout("Y"),GetZiMuLayout("Z") , GetZiMuLayout(string.Empty), GetZiMuLayout(string.Empty) }
            });

            stack.Children.Add(zimuly);
        }

        private StackLayout GetZiMuLayout(string zimu){

            Label lab = new Label() { Text = zimu, TextColor = Color.FromHex("555"), VerticalOptions = LayoutOptions.CenterAndExpand,
            HorizontalOptions = LayoutOptions.CenterAndExpand};
            // Each row holds six cells, and the 1-unit padding on both sides plus five 1-unit gaps
            // take 7 units, so a width of 367 gives cells 60 wide.
            var width = (Common.GetWidth() - 7) / 6;
            MR.Gestures.StackLayout sl = new MR.Gestures.StackLayout()
            {
                BackgroundColor = Color.White,
                WidthRequest = width,
                HeightRequest = 40,
                Children = { lab }
            };

            // Only the first label per letter is kept, so only one of the two empty cells is
            // stored; neither empty cell gets a tap handler.
            if (!zimulabDic.ContainsKey(zimu)) zimulabDic.Add(zimu, lab);

            if (!string.IsNullOrEmpty(zimu))
            {
                sl.Tapped+=(async (sender, e) =>
                {
                    // Every letter is reset to grey before the tapped one is highlighted; if the
                    // letter has no cities, the list keeps what it showed before.
                    foreach (var p in zimulabDic)
                    {
                        p.Value.TextColor = Color.FromHex("555");
                    }

                    lab.TextColor = Color.FromHex("096dc0");
                    if (this.cityDic != null && this.cityDic.ContainsKey(zimu))
                    {
                        BindCityContent(this.cityDic[zimu], zimu);
                    }


                });
            }
            return sl;
        }

        private void BindCity()
        {
            

            var url = UrlBind.GetCityList;

            // Posts an empty body; a null or empty result leaves cityDic unchanged.
            HttpClient.PostAsync<Dictionary<string, List<Region>>>(url, string.Empty, new Callback<Dictionary<string, List<Region>>>(model =>
            {
                if (model == null || model.Count == 0)
                {

                }
                else
                {
                    this.cityDic = model;
                }

            }));

        }

        StackLayout cityLy;
        /// <summary>
        /// Dividers go only between rows (i &gt; 0), not above the first row; a row is highlighted
        /// when its Id matches currRegion.
        /// </summary>
        private void BindCityContent(List<Region> relist, string key)
        {
            cityLy.Children.Clear();
            cityLy.Children.Add(GetLinel(key));
            for (var i = 0; i < relist.Count; i++)
            {
                if (i > 0) cityLy.Children.Add(Common.GetLine());
                var iscity = false;
                if (currRegion != null && currRegion.Id == relist[i].Id) iscity = true;
                cityLy.Children.Add(GetStack(relist[i].Name, relist[i].Id, iscity));
            }
        }

        /// <summary>
        /// Keeps only the keys A to Z that are found in dic and adds them in alphabetical order;
        /// any other key is dropped.
        /// </summary>
        private Dictionary<string, List<Region>> PaiXuDic(Dictionary<string, List<Region>> dic)
        {
            var zimuString = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };

            var result = new Dictionary<string, List<Region>>();

            foreach (var str in zimuString)
            {
                if (dic.ContainsKey(str)) result.Add(str, dic[str]);
            }



            return result;
        }
    
        
        private StackLayout GetStack(string name, int Id,bool iscity = false)
        {
            Label label = new Label()
            {
                Text = "＞",
                TextColor = Color.FromHex("555"),
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            Label lab = new Label()
            {
                Text = name,
                TextColor = Color.FromHex("555"),
                HorizontalOptions = LayoutOptions.StartAndExpand
                , VerticalOptions = LayoutOptions.CenterAndExpand
                , FontSize = 14
            };
            var sl = new StackLayout()
            {
                HeightRequest = 40
                , BackgroundColor = Color.White
                , Padding = new Thickness(10, 5, 8, 5)
                , Orientation = StackOrientation.Horizontal
                , Children = 
                {
                    lab, new StackLayout(){Children = { label},WidthRequest = 20} 
                }
            };
            if (iscity) lab.TextColor = Color.FromHex("096dc0");
            // Only the first label for each Id is kept, so rows rebuilt later for the same Id are
            // not registered.
            if (!idlabDic.ContainsKey(Id))
                idlabDic.Add(Id, lab);

            Common.BindCommand(sl, new Action<object>(p =>
            {
                //回到首页，切换为相应的区域
                App.GetIndexView().cityLabel.Text = name;
                //存储切换的地址选择
                lab.TextColor = Color.FromHex("096dc0");
				//如果已经存储了当前区域
				if (AllInterface.StorageCache.HasKey("currcity")) {
					// When the tapped city is already current this returns after the label text
					// and colour are set, and the page is not popped.
					var beforeId = AllInterface.StorageCache.Get<Region>("currcity").Id;
					//若切换之前和之后相同，取消切换
					if (beforeId == Id) return;
					AllInterface.StorageCache.Delete("currcity");
				}
				// The cached index view info is removed on every real city change, before
				// LoadIndexView(true) runs.
				if (AllInterface.StorageCache.HasKey("indexViewInfo"))
    					AllInterface.StorageCache.Delete("indexViewInfo");

                var currregion = new Region() { Name = name, Id = Id };
                AllInterface.StorageCache.Set("currcity", currregion);
                // When currRegion is null the field is not updated here, and the new city exists
                // only in the cache.
                if (currRegion != null) {
                    if (idlabDic.ContainsKey(currRegion.Id))
                        idlabDic[currRegion.Id].TextColor = Color.FromHex("555");
                    currRegion = currregion;
                }
                App.GetIndexView().LoadIndexView(true);
                AllInterface.NavigationPage.PopPage();
            }));

         

            return sl;
        }

        /// <summary>
        /// Builds a section header from the key with a leading space, above a 2-unit blue
        /// underline.
        /// </summary>
        private StackLayout GetLinel(string text){
            return new StackLayout(){
                Children = { 
                    new Label(){
                        Text = " " + text
                        ,TextColor = Color.FromHex("096dc0")
                        ,FontSize = 14
                    },
                    new StackLayout(){
                        BackgroundColor = Color.FromHex("096dc0"),HeightRequest = 2
                    }
                }
                ,Padding = new Thickness(0,10,0,0)
            };
        }
    }
}
