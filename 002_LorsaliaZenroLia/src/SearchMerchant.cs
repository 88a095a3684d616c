/*
 * Builds a merchant search page that posts the search text, an optional city and a page number to
 * a user-lookup endpoint, and lists each returned user as a row with an invite button. The
 * constructor assembles the layout, wires the scroll-to-bottom paging and the search-bar toggle,
 * and makes the first request. Bind is the one path that sends search requests and appends rows.
 * page and ispage are shared by the bottom-scroll command, the search button and Bind's callback:
 * the search button resets to page 1 and clears the rows, while scrolling moves to the next page
 * and appends.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using XLabs.Forms.Controls;
using XLabs.Platform.Services.Media;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
    public class SearchMerchant : BasePage
    {
        public SearchMerchant ()
        {
            // ispage starts true, so the bottom-scroll command is allowed to fire before any
            // response has arrived.
            ispage = true;
            sl = new StackLayout();
            page = 1;
            mUser = CurrentUser.GetUser ();
            searchTxt = new ExtendedEntry
            {
                BackgroundColor = Color.White,
                HasBorder = true,
                TextColor = Color.FromHex ("333"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            searchImg = new LorsaliaImage {
                Source = "icon_sousuo.png",
                HeightRequest = 25,
                WidthRequest = 25,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            addRess = new Label {
                Text = "选择查询地区",
                TextColor = Color.FromHex ("949494"),
                FontSize = 14,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                FontAttributes = FontAttributes.Bold
            };

            BackgroundColor = Color.White;
            showLabel.Text = "查找商家";
            stack.Children.Add (GetLine ());
            // The region row is added only when the user has a province, because its tap handler
            // needs ProvinceId.Value; the addRess label is handed to the city picker.
            if (mUser.ProvinceId.HasValue) {
                stack.Children.Add (GetContent ("查询地区", addRess, (e) => {
                    AllInterface.NavigationPage.PushPage (new SelectCityByProvice (mUser.ProvinceId.Value, addRess, null, this));
                }));
            }
            stack.Children.Add (GetLine ());
            sc = new ExScrollView {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            sc.Content = sl;
            // Tappable icon that opens and closes the overlaid search bar built by GetSreach.
            var srLy = new MR.Gestures.StackLayout {
                WidthRequest = 50, HeightRequest = 50,
                Children = {
                    new LorsaliaImage{
                            Source="icon_sousuo.png",
                            HeightRequest=25,
                            WidthRequest=25,
                            VerticalOptions=LayoutOptions.CenterAndExpand
                        }
                }
            };
            var sreachLy = GetSreach ();
            srLy.Tapped += (sender, e) => {
                // Hiding fades opacity from 1 to 0 over 250 ms in 16 ms steps and sets IsVisible
                // to false only in the finished callback, so the fade stays visible. Showing sets
                // IsVisible first so the fade-in from 0 can be seen. While the bar is open, the
                // icon keeps a blue background.
                if (sreachLy.IsVisible) {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate ("sreachhide",
                        d => sreachLy.Opacity = d, 1, 0, 16, 250,
                        null, (d, b) => sreachLy.IsVisible = false
                    );
                } else {
                    srLy.BackgroundColor = Color.FromHex ("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate ("sreachshow",
                        d => sreachLy.Opacity = d, 0, 1, 16, 250
                    );
                }
            };
            // Loads page 1 without clearing, since sl is still empty at this point.
            Bind (false);
            rightSl.Children.Add (srLy);
            // The search bar is added after the scroll view and pinned at (0,0) with the parent's
            // width and a height of 80. It is drawn over the top of the list instead of pushing
            // the list down.
            var AllRl = new RelativeLayout {
                VerticalOptions = LayoutOptions.FillAndExpand,//这个设置将绝对布局占满屏幕
                Children = {
                    {new StackLayout{
                            Spacing=0,
                            Children={sc}
                        }
                        ,Constraint.Constant(0)
                        ,Constraint.Constant(0)
                        ,Constraint.RelativeToParent((p)=>p.Width)
                        ,Constraint.RelativeToParent ((p)=>p.Height)
                    },
                    { sreachLy
                        , Constraint.Constant(0)
                        , Constraint.Constant(0)
                        , Constraint.RelativeToParent((p)=>p.Width)
                        , Constraint.RelativeToParent ((p)=>80)
                    }
                }
            };
            stack.Children.Add (AllRl);
            this.Content = stack;
            // Reaching the bottom of the scroll view loads the next page; ispage gates this, and
            // it is set back to true when a response with rows comes in.
            sc.BottomCommand = new Xamarin.Forms.Command (e => {
                if(!ispage)
                    return;
                ispage = false;
                this.page ++;
                this.Bind();
            });

            // Starting a search resets to page 1 and calls Bind(true), so the previous query's
            // rows are dropped rather than mixed with new results. The bar then fades out exactly
            // as in the toggle.
            searchImg.OnClick (() => {
                page = 1;
                Bind(true);
                srLy.BackgroundColor = Color.Transparent;
                this.Animate ("sreachhide",
                    d => sreachLy.Opacity = d, 1, 0, 16, 250,
                    null, (d, b) => sreachLy.IsVisible = false
                );
            });
        }
        /// <summary>
        /// True while another page may be requested; the bottom-scroll command checks and clears
        /// it.
        /// </summary>
        bool ispage;
        ExScrollView sc;
        StackLayout sl;
        /// <summary>
        /// 1-based page number sent with each request; Bind reads it rather than taking it as an
        /// argument.
        /// </summary>
        public int page;
        User mUser;
        ExtendedEntry searchTxt;
        LorsaliaImage searchImg;
        Label addRess;
        public void Bind(bool isclear=false)
        {
            if(isclear) ///是否清空列表
                sl.Children.Clear ();
            // The key is percent-escaped and null text becomes empty. For example, page 2 with
            // text "a b" gives "page=2&tid=1&key=a%20b&token=" followed by the token.
            string postData = "page="+page+"&tid=1&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
            // The city parameter is sent only when the label's StyleId is non-empty; its displayed
            // text is never sent.
            if (!string.IsNullOrEmpty (addRess.StyleId)) {
                postData += "&city=" + addRess.StyleId;
            }
            HttpClient.PostAsync(UrlBind.FindUser, postData, new Callback<List<circleUser>>((mlist) => {
                // Paging is turned back on only when a response with rows arrives, so results are
                // appended to the existing rows rather than replacing them.
                this.ispage = mlist.Count > 0;
                // Each returned user becomes a cell followed by a divider line. An empty list adds
                // nothing and leaves paging off.
                foreach (var m in mlist)
                {
                    sl.Children.Add(GetCell(m));
                    sl.Children.Add(Common.GetLine());
                }
            }));
        }
        /// <summary>
        /// Builds one result row: avatar on the left; name and invite button on a top line; address
        /// below. Taps on the row's parts lead to the profile page or the invite flow.
        /// </summary>
        StackLayout GetCell(circleUser m)
        {
            var itemlayout = new MR.Gestures.StackLayout
            {
                Padding = new Thickness(5, 0, 0, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White
            };
            var btn = new Button
            {
                TextColor = Color.White,
                BackgroundColor=Color.FromHex("0092de"),
                Text="邀  请",
                HeightRequest=30,
                FontAttributes=FontAttributes.Bold,
                FontSize=10,
                BorderRadius=2
            };
            // On Windows Phone the button gets a fixed width of 45; other platforms size it from
            // its text.
            if (Device.OS == TargetPlatform.WinPhone)
            {
                btn.WidthRequest = 45;
            }
            var img = new LorsaliaImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = m.Avatar,
                IsCircle=true
            };
            var name = new MR.Gestures.Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = m.Nike
            };
            var phoneNum = new Label
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = m.address
            };
            itemlayout.Children.Add(new StackLayout
            {
                VerticalOptions=LayoutOptions.CenterAndExpand,
                Children = { img }
            });
            itemlayout.Children.Add(new MR.Gestures.StackLayout { 
                Children={
                    new StackLayout{
                        Orientation = StackOrientation.Horizontal,
                        Padding=new Thickness(0,2,2,0),
                        Children={
                            new StackLayout{
                                // The name column is sized from Common.GetWidth(). A value of 360
                                // gives 360 / 1.2 - 30 = 270 here, and 300 for the address row
                                // below, leaving room for the button.
                                Children={name},
                                WidthRequest= Common.GetWidth() / 1.2-30
                            },
                            new StackLayout{
                                Children={btn}
                            }
                        }
                    },
                    new StackLayout{
                        WidthRequest= Common.GetWidth() / 1.2,
                        VerticalOptions=LayoutOptions.StartAndExpand,
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Children={phoneNum}
                    }
                }
            });

            // The avatar and the name open the same profile page by different routes: the image
            // through Common.BindCommand, the name through the MR.Gestures label's Tapped event.
            Common.BindCommand(img, (e) =>
                {
                    AllInterface.NavigationPage.PushPage (new BasicInformationShow(m.Id,m.Nike));
                });
            name.Tapped += (sender, e) => {
                AllInterface.NavigationPage.PushPage (new BasicInformationShow(m.Id,m.Nike));
            };
            btn.Clicked += (sender, e) => {
                // The three invite choices are rebuilt on every click and offered in an action
                // sheet.
                Dictionary<string,string> listss=new Dictionary<string, string>();
                listss.Add("1","直营");
                listss.Add("2","一级代理");
                listss.Add("3","二级代理");
                AllInterface.Dialog.ActionSheet ("邀请代理商",listss, str => {
                    // Sends the user's Id, the string returned by the action sheet as utid, and
                    // the token. A status of 1 shows a sent confirmation; any other status shows
                    // the server's msg text.
                    var postdata=string.Format("userId={0}&utid={1}&token={2}",m.Id,str,mUser.Token);
                    HttpClient.PostAsync(UrlBind.ApplyUser,postdata,new Callback<PublicModel>(
                        (o)=>{
                            if(o.status.Equals(1)){
                                AllInterface.Dialog.Toast("邀请已发送");
                            }else{
                                AllInterface.Dialog.Toast(o.msg);  
                            }
                        }));
                });
            };
            return itemlayout;
        }
        /// <summary>
        /// Hidden at first and wrapped around the shared searchTxt and searchImg fields, so Bind
        /// reads its query straight from this bar's entry.
        /// </summary>
        StackLayout GetSreach(){
            var sreachLy = new StackLayout{
                BackgroundColor =Color.FromHex("e5e5e5"),
                HeightRequest=80,
                Spacing=10,
                Orientation=StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                IsVisible = false,
                Children={
                    searchTxt,
                    searchImg
                }
            };
            return sreachLy;
        }
    
        /// <summary>
        /// Builds a 40-high tappable row with a bold caption on the left, and the caller's label
        /// plus an arrow on the right. Because tlab is the caller's own Label, later changes to its
        /// Text show in this row. A tap recognizer is attached only when action is non-null.
        /// </summary>
        View GetContent(string nameLab,Label tlab, Action<object> action)
        {  
            var lay = new StackLayout
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children =
                {
                    new Label
                    {
                        Text = nameLab,
                        TextColor = Color.FromHex("6d6d6d"),
                        FontSize = 14,
                        HorizontalOptions = LayoutOptions.StartAndExpand,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        FontAttributes = FontAttributes.Bold
                    }
                },
                HorizontalOptions=LayoutOptions.StartAndExpand
            };
            var img = new LorsaliaImage
            {
                Source = "settingcell_arrow.png",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            // On Android the arrow is capped at a height of 14.
            if (Device.OS == TargetPlatform.Android)
            {
                img.HeightRequest = 14;
            }
            var lay2 = new StackLayout
            {
                Padding = new Thickness(0, 8, 10, 8),
                Children = {
                    tlab,
                    new StackLayout{
                        Children={img},
                        Padding=new Thickness(5,0,0,0)
                    }
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            var content = new StackLayout
            {
                Children = {lay, lay2},
                BackgroundColor=Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions=LayoutOptions.FillAndExpand,
                HeightRequest=40
            };
            if (action != null)
            {
                content.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Xamarin.Forms.Command(action) });
            }
            return content;
        }
        /// <summary>
        /// A 1-high grey divider with no spacing, used between header rows.
        /// </summary>
        View GetLine(){
            return new StackLayout{
                HeightRequest=1,
                BackgroundColor=Color.FromHex("d6d3d3"),
                Spacing=0
            };
        }
    }
}
