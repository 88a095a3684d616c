/*
 * Shows a search page that lists users from a paged server query, with a button on each row that
 * sends an apply request for that user. The constructor builds the layout and a search bar hidden
 * behind a tap icon in rightSl, then loads page 1 through Bind. Bind posts the current page number
 * and keyword and appends the returned rows to the shared StackLayout sl. Scrolling to the bottom
 * raises page and calls Bind again, while the search image resets page to 1, clears the rows and
 * reloads. The ispage flag is shared between the scroll handler and the Bind callback.
 */
using System;
using System.Collections.Generic;
using XLabs.Ioc;

using Xamarin.Forms;

using XLabs.Forms.Controls;
using XLabs;



namespace Lorsalia.ZenroLia
{
    public  class SearchSuppliers:BasePage
    {
        bool ispage = true;//是否是最后一页
        /// <summary>
        /// Scroll container whose BottomCommand drives paging; its content is sl.
        /// </summary>
        ExScrollView sc;
        /// <summary>
        /// Holds every result row and its separator line in order; only Bind appends to it and only
        /// the search click clears it.
        /// </summary>
        StackLayout sl = new StackLayout();//第一个 cell 
        /// <summary>
        /// Page number sent to the server; starts at 1, each bottom scroll adds one before calling
        /// Bind, and a search resets it.
        /// </summary>
        int page =1;//页数
        /// <summary>
        /// User read once when the page is built; its Token goes into both the search and the apply
        /// requests.
        /// </summary>
        User mUser = CurrentUser.GetUser();
        /// <summary>
        /// Keyword box held as a field so Bind can read its text and GetSreach can place it in the
        /// search bar.
        /// </summary>
        ExtendedEntry searchTxt = new ExtendedEntry()
        {
            BackgroundColor=Color.White,
            HasBorder=true,
            TextColor=Color.FromHex("333"),
            HorizontalOptions=LayoutOptions.FillAndExpand,
            VerticalOptions=LayoutOptions.CenterAndExpand
        };
        /// <summary>
        /// Also a field: GetSreach places it in the bar and the constructor attaches the search
        /// click to it.
        /// </summary>
        LorsaliaImage searchImg = new LorsaliaImage()
        {
            Source="icon_sousuo.png",
            HeightRequest=25,
            WidthRequest=25,
            VerticalOptions=LayoutOptions.CenterAndExpand
        };
        public SearchSuppliers()
        {
            BackgroundColor = Color.White;
            showLabel.Text = "查找供应商";
            // Thin separator under the header, built by this class's GetLine.
            stack.Children.Add(GetLine());

            sc = new ExScrollView()
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            sc.Content = sl;

            // Gesture-enabled layout used only for its Tapped event; its icon is a separate image
            // from searchImg.
            MR.Gestures.StackLayout srLy = new MR.Gestures.StackLayout()
            {
                WidthRequest=50,
                HeightRequest=50,
                Children = {
                     new LorsaliaImage()
                     {
                         Source="icon_sousuo.png",
                         HeightRequest=25,
                         WidthRequest=25,
                         VerticalOptions=LayoutOptions.CenterAndExpand
                     }
                }
            };

            // The bar starts with IsVisible false, so it appears only after the first tap on srLy.
            var sreachLy = GetSreach();//搜索框
            srLy.Tapped += (sender, e) =>
            {
       
                // Hiding fades opacity from 1 to 0 over 250 and clears IsVisible only in the
                // finished callback, so the bar stays in place while it fades.
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, length: 250, easing: null, finished: (d, b) => { sreachLy.IsVisible = false; });
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    // IsVisible is set before the fade-in, so the bar is shown while opacity rises
                    // from 0 to 1.
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => sreachLy.Opacity = d, 0, 1, length: 250);
                }
            };

            // First load runs before any text is typed; searchTxt.Text is then null, so Bind sends
            // an empty key.
            Bind();

            rightSl.Children.Add(srLy);
            RelativeLayout rL = new RelativeLayout() { VerticalOptions = LayoutOptions.FillAndExpand };
            rL.Children.Add(new StackLayout() { Spacing = 0, Children = { sc } }, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((p) => { return p.Width; }), Constraint.RelativeToParent((p) => { return p.Height; }));
            // Added after the scroll area at the same origin, so the 80-high search bar is drawn
            // over the top of the results rather than pushing them down.
            rL.Children.Add(sreachLy, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((p) => { return p.Width; }), Constraint.RelativeToParent((p) => { return 80; }));
            stack.Children.Add(rL);
            Content = stack;

            sc.BottomCommand = new Command(e =>
            {//滑倒最低部加载
                // Once ispage is false, scrolling to the bottom stops requesting pages; it is
                // cleared while a page loads, and Bind sets it back to true when a response holds
                // rows.
                if (!ispage)
                    return;
                ispage = false;
                // Raised before Bind because Bind reads page when it builds the request; for
                // example, after page 1 a bottom scroll requests page 2.
                page++;
                Bind();
            });

            // A new search starts over: page returns to 1 and old rows are removed before Bind, so
            // new results are not appended below the previous ones.
            LorsaliaExpand.OnClick(searchImg, () => {
                page = 1;
                sl.Children.Clear();
                Bind();
                srLy.BackgroundColor = Color.Transparent;
                // Closes the search bar with the same fade as the icon tap.
                this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, length: 250, easing: null, finished: (d, b) => { sreachLy.IsVisible = false; });
                });
        }

        void Bind()
        {
            // The keyword is URL-encoded into the form string, so characters such as & or = in
            // the search text stay part of the key.
            string str = string.Format("page={0}&tid=0&key={1}&token={2}", page, Uri.EscapeDataString(searchTxt.Text ?? string.Empty), mUser.Token);
            // Posts the form string to UrlBind.FindUser; the callback gets the response parsed as
            // a list of circleUser and builds the rows.
            HttpClient.PostAsync<List<circleUser>>(UrlBind.FindUser, str,
                (root) =>
                {
                    // ispage is set to true only on a response with rows, so an empty page stops
                    // further requests.
                    ispage = root.Count > 0;
                    foreach (var model in root)
                    {
                        // Each user adds two children, its row and a 1-high line, so sl holds
                        // twice as many children as rows loaded.
                        sl.Children.Add(GetCell(model));
                        sl.Children.Add(Common.GetLine(1));
                    }
                }
            );
             
        }

        /// <summary>
        /// Builds the horizontal search bar, 80 high with the keyword box and search image; it
        /// starts invisible.
        /// </summary>
        StackLayout GetSreach()
        {
            StackLayout sreachLy = new StackLayout()
            {
                BackgroundColor = Color.FromHex("e5e5e5"),
                HeightRequest = 80,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                Spacing = 10,
                IsVisible=false
            };
            sreachLy.Children.Add(searchTxt);
            sreachLy.Children.Add(searchImg);

            return sreachLy;
        }

        /// <summary>
        /// Builds one result row: avatar on the left, with the name and apply button above the
        /// address on the right. The local sl here is a new row and is not the field sl.
        /// </summary>
        StackLayout GetCell(circleUser m)
        {
            StackLayout sl = new StackLayout()
            {
                Padding = new Thickness(5, 0, 0, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
            };
            var bt = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "申 请",
                HeightRequest = 30,
                FontAttributes = FontAttributes.Bold,
                FontSize = 10,
                BorderRadius = 2
            };
            // On iOS the apply button gets a fixed width of 45; on other platforms it keeps its
            // default width.
            if (Device.OS == TargetPlatform.iOS)
            {
                bt.WidthRequest = 45;
            }
         
            var img = new LorsaliaImage() { HeightRequest = 50, WidthRequest = 50, Source = m.Avatar, IsCircle = true };
            var namelab = new MR.Gestures.Label() { TextColor = Color.FromHex("535151"), FontSize = 17, Text = m.Nike };//姓名
            var philab = new Label() { TextColor = Color.FromHex("a8a8a8"), FontSize = 14, Text = m.address };
            sl.Children.Add(
                new StackLayout()
                {
                    VerticalOptions=LayoutOptions.CenterAndExpand,
                    Children = { img} });

            sl.Children.Add(new StackLayout()
            {
                Children = {new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding=new Thickness(0,2,2,0),
                    Children ={ new StackLayout(){ Children={namelab},WidthRequest= Common.GetWidth() / 1.2 - 30} ,new StackLayout(){ Children={ bt}}}
                    }, 
                    new StackLayout()
                    {
                        WidthRequest= Common.GetWidth() / 1.2,
                        VerticalOptions=LayoutOptions.StartAndExpand,
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Children={philab}
                    }
                }
            });

            // Tapping the avatar and tapping the name both open BasicInformationShow with this
            // user's Id and Nike.
            LorsaliaExpand.OnClick(img, () => { AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id,m.Nike)); });

            namelab.Tapped += (sender, e) => 
            {
                //申请售货人姓名点击进入详细信息页面
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id,m.Nike)); 
            };
            bt.Clicked += (sender, e) =>
            {
                // The apply request sends the row's user Id with the current user's token.
                var postValue = string.Format("userId={0}&token={1}", m.Id, mUser.Token);
                    HttpClient.PostAsync<PublicModel>(UrlBind.ApplyUser, postValue,
                    (o) => {
                        // A status of 1 shows a fixed sent toast; any other status shows the
                        // server's msg for 2.5.
                        if (o.status.Equals(1))
                        { //申请成功
                            AllInterface.Dialog.Toast("申请已发送", 2.5);
                        }else{
                            AllInterface.Dialog.Toast(o.msg,2.5);
                        }
                    });
            };
            return sl;
        }


        /// <summary>
        /// Builds a 40-high settings-style row: the bold nameLab text on the left, and tlab plus an
        /// arrow image on the right.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var a = new StackLayout()
            {
                Padding = new Thickness(10, 0, 0, 0),
                Children = {new Label
                {
                    Text =nameLab,
                    TextColor = Color.FromHex("6d6d6d"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontAttributes = FontAttributes.Bold,
                }},
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            LorsaliaImage jt = new LorsaliaImage() { Source = "settingcell_arrow.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.EndAndExpand, };
            // The arrow height is set to 14 only on Android.
            if (Device.OS == TargetPlatform.Android)
            {
                jt.HeightRequest = 14;
            }
            var b = new StackLayout()
            {
                Padding = new Thickness(0, 0, 10, 0),//距离右边
                Children = { tlab,
                  new StackLayout(){Children={jt},Padding=new Thickness(5,0,0,0)},
                },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            var sl = new StackLayout()
            {
                Children = {a,b},
                BackgroundColor=Color.FromHex("B0C4DE"),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 40,
            };
            // The tap command is attached only when action is not null, so a null action gives a
            // row that does not respond to taps.
            if (action != null)
                sl.GestureRecognizers.Add(new TapGestureRecognizer() { Command = new Command(action) });
            return sl;
        }

        /// <summary>
        /// Returns a 1-high grey StackLayout used as a horizontal divider.
        /// </summary>
        View GetLine()
        {
            return new StackLayout()
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("d6d3d3"),
                Spacing = 0,
            };
        }
       
    }
}
