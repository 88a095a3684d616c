/*
 * Shows a filterable, paged list of goods on a Xamarin.Forms page. The constructor builds a
 * three-tab filter bar (category, area, sort) above an ExListView, and a dimmed overlay with three
 * drop-down panels that fade in over the list. Tapping a panel entry updates the shared filter
 * fields (subcate, area, srot), resets page to 1, closes the panel and restarts the list refresh.
 * Bind sends those fields as a query string and either replaces the rows (pull-to-refresh) or
 * appends them (scroll to bottom). The construction order matters because later steps use labels,
 * lists and layouts that earlier helper calls create.
 */
using System;
using Xamarin.Forms;
using MR.Gestures;
using StackLayout = Xamarin.Forms.StackLayout;
using Label = Xamarin.Forms.Label;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;

namespace Lorsalia.ZenroLia
{
    public partial class GoodsListPage : BaseContentPage
    {
        /// <summary>
        /// Never reassigned here, so Bind always sends the default DateTime value as the date
        /// parameter.
        /// </summary>
        System.DateTime date = new System.DateTime();
        /// <summary>
        /// 1-based page number sent by Bind; reset to 1 on refresh or a filter tap, and incremented
        /// when the list scrolls to the bottom.
        /// </summary>
        int page = 1;
        protected int cateId;
        StackLayout bgsl, areaSl;
        ExScrollView areaSv, cateSv;
        StackLayout sortSv;
        List<Label> areaLabList, cateLabList, sortLabList;
        /// <summary>
        /// Sent to the server unchanged as getType; nothing on this page assigns it, so it stays 0.
        /// </summary>
        int getType;
        Label areaLab, cateLab, sortLab;
        string subcate;
        string[] cateArray;
        /// <summary>
        /// Replaced in the constructor by the Id of the cached "currcity" region when that key
        /// exists; used for both the area list and the goods query.
        /// </summary>
        int cityId = 252;
		ExListView listView;
        string cateid;
        /// <summary>
        /// Sort code sent as the sort parameter: 0 for time, 1 price, 2 distance, 3 comments, 4
        /// sales, set by the sort entries in GetStack.
        /// </summary>
        int srot;
        /// <summary>
        /// Selected area id sent by Bind; 0 means the "不限区域" (any area) entry.
        /// </summary>
        int area;
        /// <summary>
        /// When 1, the category panel and small-type lookup use the sub-category argument instead
        /// of the category argument.
        /// </summary>
        int typeMark;






		public GoodsListPage(string _cateid, string _subcateid,int typeInfo=0)
		{
			InitializeComponent();
			this.cateid = _cateid;
            subcate = _subcateid;
			typeMark = typeInfo;
			// Chooses which id feeds Common.GetSmallTypeArray; cateArray must be set here, before
			// GetCate runs inside the cateSv initializer below.
			if(typeMark.Equals(1))
			{
				cateArray = Common.GetSmallTypeArray(_subcateid);
			}else{
				cateArray = Common.GetSmallTypeArray(_cateid);
			}

            areaLabList = new List<Label>();
            cateLabList = new List<Label>();
            sortLabList = new List<Label>();
            if (AllInterface.StorageCache.HasKey("currcity"))
            {
                var x = AllInterface.StorageCache.Get<Region>("currcity");
                cityId = x.Id;
            }
            baseHeaderView.SetTitle("商品列表");
            // Each row is a GoodsListCell with a fixed height of 101.
            listView = new ExListView()
            {
                RowHeight = 101,
                ItemTemplate = new DataTemplate(() =>
                {
                    return new GoodsListCell();
                })
            };
            // Thin grey strips frame the filter bar so it reads as separated from the list.
            var mainItem = new StackLayout
            {
                Spacing = 0,
                Children = {
                    new StackLayout()  {HeightRequest=1,BackgroundColor=Color.FromHex("c4c4c4")},
                    GetScollTop(),
                    new StackLayout()  {HeightRequest=1,BackgroundColor=Color.FromHex("c4c4c4")},
                    listView
                }
            };
            RelativeLayout relativeLayout = new RelativeLayout();
            relativeLayout.Children.Add(mainItem,
                    Constraint.Constant(0),
                    Constraint.Constant(0),
                    Constraint.RelativeToParent((p) => { return p.Width; }),
                    Constraint.RelativeToParent((p) => { return p.Height - (Device.OS == TargetPlatform.iOS ? 75 : 50); })
            );

            // Full-page black layer at 10% opacity, hidden until a filter tab opens; it dims the
            // list and catches taps outside the open panel.
            bgsl = new StackLayout()
            {
                Opacity = 0.1,
                IsVisible = false,
                BackgroundColor = Color.Black,
            };
            relativeLayout.Children.Add(bgsl,
                    Constraint.Constant(0),
                    Constraint.Constant(0),
                    Constraint.RelativeToParent((p) => { return p.Width; }),
                    Constraint.RelativeToParent((p) => { return p.Height; })
            );



            areaSv = new ExScrollView()
            {
                WidthRequest = 120,
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                Content = GetArea(),
                Opacity = 0,
                IsVisible = false
            };
            cateSv = new ExScrollView()
            {
                WidthRequest = 120,
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.Start,
                Content = GetCate(),
                Opacity = 0,
                IsVisible = false
            };
            sortSv = new StackLayout()
            {
                WidthRequest = 120,
                BackgroundColor = Color.White,
                Opacity = 0,
                IsVisible = false,
                VerticalOptions = LayoutOptions.Start,
                Children = { GetSort() }
            };
            // Panels sit under their tabs at one third of the screen width each. Example: width
            // 360 gives y = 120, so category opens at x 0, area at x 120 and sort at x 240, all 41
            // units down, just below the filter bar.
            double width = Common.GetWidth();
            double y = width / 3;
            relativeLayout.Children.Add(areaSv,
                Constraint.Constant(y),
                Constraint.Constant(41),
                Constraint.RelativeToParent((p) => { return 120; }),
                Constraint.RelativeToParent((p) => { return p.Height - (Device.OS == TargetPlatform.iOS ? 110 : 72); })
            );
            relativeLayout.Children.Add(cateSv,
                    Constraint.Constant(0),
                    Constraint.Constant(41),
                    Constraint.RelativeToParent((p) => { return 120; }),
                    Constraint.RelativeToParent((p) => { return p.Height - (Device.OS == TargetPlatform.iOS ? 110 : 72); })
            );
            relativeLayout.Children.Add(sortSv,
                    Constraint.Constant(2 * y),
                    Constraint.Constant(41),
                    Constraint.RelativeToParent((p) => { return 120; }),
                    Constraint.RelativeToParent((p) => { return 205; })
            );
            // A tap on the dim overlay closes whichever panel is open.
            Common.BindCommand(bgsl, (e) =>
            {
                AnimateBack();
            });
            stack.Children.Add(relativeLayout);
            // cateLab only exists after GetScollTop ran inside mainItem, and cateLabList is only
            // filled by GetCate in the cateSv initializer, so these lines must stay after both.
            cateLab.Text = _subcateid + " ▽";
            // Highlights every category entry whose text equals the passed sub-category, together
            // with the tab label; if none match, only the tab text changes and the colour stays
            // grey.
            foreach (var lab in cateLabList)
            {
                if (lab.Text == _subcateid)
                {
                    lab.TextColor = Color.FromHex("096dc0");
                    cateLab.TextColor = Color.FromHex("096dc0");
                }
            }
            // Must run after GetArea, which the areaSv initializer calls, has created areaSl.
            BindArea();
            // Scrolling to the end loads the next page and appends it; a pull resets to page 1 and
            // replaces the rows.
            listView.ScrollBottomCommand = new LorsaliaCommand(async (e) =>
            {
                this.page++;
                await Bind(false);
            });
            listView.PullToDownRefresCommand = new LorsaliaCommand(async (e) =>
            {
                this.page = 1;
                await Bind(true);
            });
            // Starts location tracking so that Bind can send the current Lat and Lng.
            AllInterface.MapLocation.Start();
        }

        public override void OnCreate()
        {
            // Triggers the first load of the list when the page is created.
            listView.BeginRefreshing();
        }
        /// <summary>
        /// Fills the area panel from the cached "newMuenListView" regions when they belong to the
        /// current city; otherwise it fetches the city's areas from the server.
        /// </summary>
        void BindArea()
        {
            var list = new List<Region>();
            if (AllInterface.StorageCache.Get<List<Region>>("newMuenListView") != null)
            {
                list = AllInterface.StorageCache.Get<List<Region>>("newMuenListView");
            }

            var isAdd = true;
            if (list != null && list.Count > 0)
            {
                // Only the first cached region's ParentId is compared with cityId, so the cached
                // list is used only when it starts with a region of this city.
                if (list[0].ParentId.Equals(cityId))
                {
                    isAdd = false;
                    // Each panel begins with an "any area" entry that sets area back to 0,
                    // followed by one entry per region.
                    areaSl.Children.Add(Common.GetLine(0.5));
                    areaSl.Children.Add(GetStack("不限区域", ae =>
                    {
                        area = 0;
                        AnimateBack();
                    }, 2));
                    foreach (var item in list)
                    {
                        // The id is copied into a local so each tap handler captures its own
                        // region's id rather than the loop variable.
                        int areaId = item.Id;
                        areaSl.Children.Add(Common.GetLine(0.5));
                        areaSl.Children.Add(GetStack(item.Name, ae =>
                        {
                            area = areaId;
                            AnimateBack();
                        }, 2));
                        areaSl.Children.Add(Common.GetLine(0.5));
                    }
                }
            }
            // Runs when the cache is empty, missing or belongs to another city.
            if (isAdd)
            {
                HttpClient.PostAsync<List<Region>>(UrlBind.GetArea, "cityId=" + cityId, (model) =>
                {
                    // An empty or null response leaves the area panel with no entries.
                    if (model == null || model.Count <= 0)
                    {
                        return;
                    }
                    areaSl.Children.Add(Common.GetLine(0.5));
                    areaSl.Children.Add(GetStack("不限区域", ae =>
                    {
                        area = 0;
                        AnimateBack();
                    }, 2));
                    foreach (var item in model)
                    {
                        int areaId = item.Id;
                        areaSl.Children.Add(Common.GetLine(0.5));
                        areaSl.Children.Add(GetStack(item.Name, ae =>
                        {
                            area = areaId;
                            AnimateBack();
                        }, 2));
                        areaSl.Children.Add(Common.GetLine(0.5));
                    }

                    // The fetched list is cached under "muenListView", which is a different key
                    // from the one read at the start of this method.
                    AllInterface.StorageCache.Set("muenListView", model);
                }, null, 25);

            }
        }
        /// <summary>
        /// Builds the goods query from the current filter fields and page, then either replaces the
        /// list's items (isPullRefresing true) or appends to them.
        /// </summary>
        async Task Bind(bool isPullRefresing)
        {
            await HttpClient.GetAsyncTask<ServiceBaseModel<ObservableCollectionFast<ShowGood>>>(UrlBind.GetGoodsListNew + "?cityId=" + cityId + "&page=" + page + "&area=" + area + "&sort=" + srot +
            "&cate=" + subcate + "&lat=" + AllInterface.MapLocation.Lat + "&lng=" + AllInterface.MapLocation.Lng + "&date=" + date + "&getType=" + getType, (model) =>
            {
                // A status of -1 turns off further paging; if that response also carries no goods,
                // nothing is added, but any goods it does carry are still shown.
                if (model.StatusCode == -1)
                {
                    this.listView.IsHasMoreData = false;
                    if (!model.Data.Any())
                    {
                        return;
                    }
                }
                if (isPullRefresing)
                {
                    // A pull refresh swaps in the new collection, dropping rows from earlier
                    // pages.
                    listView.ItemsSource = model.Data;
                }
                else
                {
                    // Appending goes through AddRangeData on the collection already bound to the
                    // list.
                    listView.ItemsSource.AddRangeData(model.Data);
                }
            }, (code) =>
            {

            }, 15);
        }
        /// <summary>
        /// Fades out the open panel over 250 ms (from opacity 1 to 0, in 16 ms steps), then hides
        /// it and the dim overlay. The checks run in the order area, then category; if neither is
        /// visible, the sort panel is the one faded.
        /// </summary>
        void AnimateBack()
        {
            if (areaSv.Opacity > 0)
            {
                this.Animate("areahide", d =>
                {
                    areaSv.Opacity = d;
                }, 1, 0, 16, 250, null, (d, b) =>
                {
                    bgsl.IsVisible = false;
                    areaSv.IsVisible = false;
                });
            }
            else if (cateSv.Opacity > 0)
            {

                this.Animate("catehide", d =>
                {
                    cateSv.Opacity = d;
                }, 1, 0, 16, 250, null, (d, b) =>
                {
                    bgsl.IsVisible = false;
                    cateSv.IsVisible = false;
                });
            }
            else
            {
                this.Animate("sorthide", d =>
                {
                    sortSv.Opacity = d;
                }, 1, 0, 16, 250, null, (d, b) =>
                {
                    bgsl.IsVisible = false;
                    sortSv.IsVisible = false;
                });
            }

        }
        /// <summary>
        /// With a panel open, back closes it and returns false; otherwise it returns true.
        /// </summary>
        public override bool OnBackPress()
        {
            if (this.bgsl.IsVisible)
            {
                AnimateBack();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Only creates the empty area container; BindArea fills it later, after construction or
        /// when the server replies.
        /// </summary>
        View GetArea()
        {
            this.areaSl = new StackLayout()
            {
                Spacing = 0,
                Padding = new Thickness(10, 0, 10, 0)
            };
            return this.areaSl;
        }
        /// <summary>
        /// The first entry is the current parent (subcate when typeMark is 1, otherwise cateid),
        /// followed by one entry per small type. Tapping any entry sets subcate to its text through
        /// GetStack.
        /// </summary>
        View GetCate()
        {
            var sl = new StackLayout()
            {
                Spacing = 0,
                Padding = new Thickness(10, 0, 10, 0)
            };
            sl.Children.Add(Common.GetLine(0.5));
			if(typeMark.Equals(1)){
				sl.Children.Add(GetStack(subcate, ae =>
				{
					AnimateBack();
				}, 1));
			}else{
				sl.Children.Add(GetStack(cateid, ae =>
                {
                    AnimateBack();
                }, 1));
			}

            
            foreach (string item in cateArray)
            {
                sl.Children.Add(Common.GetLine(0.5));
                sl.Children.Add(GetStack(item, ae =>
                {
                    AnimateBack();
                }, 1));
                sl.Children.Add(Common.GetLine(0.5));
            }
            return sl;
        }
        /// <summary>
        /// Five sort entries with tid 3; their texts must match the switch cases in GetStack, or
        /// tapping them leaves srot unchanged.
        /// </summary>
        View GetSort()
        {
            var sl = new StackLayout()
            {
                Spacing = 0,
                Padding = new Thickness(10, 0, 10, 0)
            };
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(GetStack("时间排序", ae =>
            {
                AnimateBack();
            }, 3));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(GetStack("价格排序", ae =>
            {
                AnimateBack();
            }, 3));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(GetStack("距离排序", ae =>
            {
                AnimateBack();
            }, 3));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(GetStack("评论排序", ae =>
            {
                AnimateBack();
            }, 3));

            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(Common.GetLine(0.5));
            sl.Children.Add(GetStack("销量排序", ae =>
            {
                AnimateBack();
            }, 3));
            sl.Children.Add(Common.GetLine(0.5));
            return sl;
        }
        StackLayout GetScollTop()
        {
            // Subtracts 2 for the two 1-unit gaps between the three tabs. Example: a width of 362
            // gives three tabs of 120 each.
            var width = (Common.GetWidth() - 2) / 3;
            // Time sort is the default srot of 0, so its tab starts highlighted, while area and
            // category start grey.
            sortLab = new Label() { Text = "时间排序 ▽", TextColor = Color.FromHex("096dc0"), FontSize = 15, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            var sl1 = new StackLayout()
            {
                Padding = new Thickness(5, 10, 5, 10),
                WidthRequest = width,
                BackgroundColor = Color.FromHex("f0f0f0"),
                Children = { sortLab }
            };
            areaLab = new Label() { Text = "选择区域 ▽", TextColor = Color.FromHex("b0afaf"), FontSize = 15, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            var sl2 = new StackLayout()
            {
                Padding = new Thickness(5, 10, 5, 10),
                WidthRequest = width,
                BackgroundColor = Color.FromHex("f0f0f0"),
                Children = { areaLab }
            };
            cateLab = new Label() { Text = "选择分类 ▽", TextColor = Color.FromHex("b0afaf"), FontSize = 15, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.CenterAndExpand };
            var sl3 = new StackLayout()
            {
                Padding = new Thickness(5, 10, 5, 10),
                WidthRequest = width,
                BackgroundColor = Color.FromHex("f0f0f0"),
                Children = { cateLab }
            };
            // Children are in the order category, area, sort, which matches the x positions of the
            // drop-down panels.
            var stack = new StackLayout()
            {

                Orientation = StackOrientation.Horizontal,
                Spacing = 1,
                BackgroundColor = Color.FromHex("c4c4c4"),
                Children = {
                    sl3,sl2,sl1
                },
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            // Each tab shows its panel and the overlay first, then fades the panel in from 0 to 1
            // using the default animation timing.
            Common.BindCommand(sl2, e =>
            {
                this.areaSv.IsVisible = true;
                this.bgsl.IsVisible = true;
                this.Animate("areashow", d =>
                {
                    this.areaSv.Opacity = d;
                }, 0.0, 1.0);
            });
            Common.BindCommand(sl3, e =>
            {
                this.cateSv.IsVisible = true;
                this.bgsl.IsVisible = true;
                this.Animate("cateshow", d =>
                {
                    this.cateSv.Opacity = d;
                }, 0.0, 1.0);
            });
            Common.BindCommand(sl1, e =>
            {
                this.sortSv.IsVisible = true;
                this.bgsl.IsVisible = true;
                this.Animate("sortshow", d =>
                {
                    this.sortSv.Opacity = d;
                }, 0.0, 1.0);
            });
            return stack;
        }
        /// <summary>
        /// Builds one tappable panel entry. tid selects its group: 1 is category, 2 is area and
        /// anything else is sort. The label is registered in that group's list so a later tap can
        /// reset the group's colours.
        /// </summary>
        View GetStack(string labelText, Action<object> action, int tid)
        {
            var lab = new Label() { Text = labelText, TextColor = Color.FromHex("333"), HorizontalOptions = LayoutOptions.CenterAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 15 };
            var stack = new MR.Gestures.StackLayout()
            {
                HeightRequest = 40,
                Padding = new Thickness(10, 5, 10, 5),
                Children = {
                        lab
            },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5
            };
            if (tid == 1)
            {
                cateLabList.Add(lab);
            }
            else if (tid == 2)
            {
                areaLabList.Add(lab);
            }
            else
            {
                sortLabList.Add(lab);
            }
            // Without an action the entry stays inert; every caller here passes one.
            if (action != null)
            {
                stack.Tapped += (sender, e) =>
                {
                    if (tid == 1)
                    {
                        // The tapped text becomes the category sent to the server.
                        subcate = labelText;
                        foreach (var item in cateLabList)
                        {
                            item.TextColor = Color.FromHex("333");
                        }
                        lab.TextColor = Color.FromHex("096dc0");
                        cateLab.Text = lab.Text + " ▽";
                        cateLab.TextColor = Color.FromHex("096dc0");
                    }
                    else if (tid == 2)
                    {
                        // The area id itself is not set here; the caller's action sets it when
                        // action(null) runs below.
                        foreach (var item in areaLabList)
                        {
                            item.TextColor = Color.FromHex("333");
                        }
                        lab.TextColor = Color.FromHex("096dc0");
                        areaLab.Text = lab.Text + " ▽";
                        areaLab.TextColor = Color.FromHex("096dc0");

                    }
                    else
                    {
                        // Maps the entry text to srot; any text not listed leaves the previous
                        // value in place.
                        switch (labelText)
                        {
                            case "时间排序":
                                srot = 0;
                                break;
                            case ("价格排序"):
                                srot = 1;
                                break;
                            case ("距离排序"):
                                srot = 2;
                                break;
                            case ("评论排序"):
                                srot = 3;
                                break;
                            case ("销量排序"):
                                srot = 4;
                                break;
                        }
                        // Resets the whole group to grey before highlighting the tapped entry, so
                        // only one entry per group stays blue.
                        foreach (var item in sortLabList)
                        {
                            item.TextColor = Color.FromHex("333");
                        }
                        lab.TextColor = Color.FromHex("096dc0");
                        sortLab.Text = lab.Text + " ▽";
                        sortLab.TextColor = Color.FromHex("096dc0");
                    }
                    // Page resets before the action runs, so the next load starts from the first
                    // page with the new filter. The action closes the panel, and for area entries
                    // it also sets area.
                    page = 1;
                    action(null);
                    // Clears the old rows before starting the refresh, so results from the
                    // previous filter are not shown in the meantime.
                    listView.ItemsSource = null;
                    listView.BeginRefreshing();
                };
            }
            return stack;
        }
    }
}
