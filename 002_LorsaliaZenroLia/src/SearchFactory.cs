/*
 * Shows a list of users fetched page by page from the server, with a search bar that slides over
 * the top of the list. The constructor builds the layout, wires the header search toggle, the
 * scroll-bottom command and the search tap, and then calls Bind for page 1. Bind posts the current
 * page, search text and token, and appends one row per returned user. The page and ispage fields
 * link these paths: scrolling advances the page, and searching resets it and clears the list. Each
 * row from GetCell opens a detail page or posts an apply request for its user.
 */
namespace Lorsalia.ZenroLia
{
    using System;
    using System.Collections.Generic;
    using Xamarin.Forms;
    using XLabs.Platform.Device;
    using XLabs.Ioc;
    using XLabs.Platform.Services.Media;
    using XLabs.Platform.Services.IO;
    using XLabs.Platform.Services.Geolocation;
    using XLabs.Platform.Services;
    using XLabs.Platform.Mvvm;
    using XLabs.Forms.Mvvm;
    using XLabs.Forms.Controls;

    /// <summary>
    /// 查找厂家
    /// </summary>
    public class SearchFactory : BasePage
    {
        /// <summary>
        /// Gate against overlapping loads. The bottom command fetches only while this is true and
        /// clears it before requesting, and Bind's reply sets it again.
        /// </summary>
        bool ispage = true;
        ExScrollView sc;
        StackLayout sl = new StackLayout();
        /// <summary>
        /// Page number sent to the server. It starts at 1, the bottom command raises it, and the
        /// search tap resets it to 1.
        /// </summary>
        int page = 1;
        /// <summary>
        /// Read once when the page is built. Its Token goes with every list request and every apply
        /// request.
        /// </summary>
        User mUser = CurrentUser.GetUser();
        XLabs.Forms.Controls.ExtendedEntry searchTxt;
        LorsaliaImage searchImg;
        public SearchFactory()
        {
            searchTxt = new XLabs.Forms.Controls.ExtendedEntry() { BackgroundColor = Color.White, HasBorder = true, TextColor = Color.FromHex("333"), HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand };
            searchImg = new LorsaliaImage() { Source = "icon_sousuo.png", HeightRequest = 25, WidthRequest = 25, VerticalOptions = LayoutOptions.CenterAndExpand };
            BackgroundColor = Color.White;
            showLabel.Text = "查找厂家";
            stack.Children.Add(GetLine());
            sc = new ExScrollView() { BackgroundColor = Color.White, VerticalOptions = LayoutOptions.FillAndExpand };
            sc.Content = sl;
            // Header button added to rightSl. It toggles the search bar, and its blue background
            // marks the bar as open.
            var srLy = new MR.Gestures.StackLayout() { WidthRequest = 50, HeightRequest = 50, Children = { new LorsaliaImage() { Source = "icon_sousuo.png", HeightRequest = 25, WidthRequest = 25, VerticalOptions = LayoutOptions.CenterAndExpand } } };
            var sreachLy = GetSreach();
            // When closing, the bar fades its opacity from 1 to 0 in 16 ms steps over 250 ms and
            // is hidden only in the finish callback, so the fade stays visible. When opening, the
            // bar is made visible first, and then the fade runs from 0 to 1.
            srLy.Tapped += (sender, e) =>
            {
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", new Action<double>((d) => { sreachLy.Opacity = d; }), 1, 0,16,250, null, (d,b) => { sreachLy.IsVisible = false; });
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", new Action<double>((d) => { sreachLy.Opacity = d; }), 0, 1, 16, 250);
                }
            };
            // First load: page 1 with whatever is in the search box, which is empty at this point.
            Bind();
            rightSl.Children.Add(srLy);
            var rly = new RelativeLayout() { VerticalOptions = Xamarin.Forms.LayoutOptions.FillAndExpand };
            // The scroll view fills the whole RelativeLayout. The search bar is added afterwards
            // at 0,0 with height 80, so it covers the top 80 units of the list instead of pushing
            // it down.
            rly.Children.Add(new StackLayout() { Spacing = 0, Children = { sc } }, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((RelativeLayout p) => { return p.Width; }), Constraint.RelativeToParent((RelativeLayout p) => { return p.Height; }));
            rly.Children.Add(sreachLy, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent((RelativeLayout p) => { return p.Width; }), Constraint.RelativeToParent(p => 80));
            stack.Children.Add(rly);
            this.Content = stack;
            // Example: with page 1 loaded, a bottom hit sets page to 2 and ispage to false. A
            // second hit before the reply arrives returns early and does not skip to page 3.
            sc.BottomCommand = new Command(e =>
            {
                if (!ispage) { return; }
                ispage = false;
                page++;
                Bind();
            });
            // A search restarts at page 1 and clears the existing rows, so the results replace the
            // list instead of appending to it. The bar then closes the same way as the header
            // toggle.
            LorsaliaExpand.OnClick(searchImg, () =>
            {
                page = 1;
                sl.Children.Clear();
                Bind();
                srLy.BackgroundColor = Color.Transparent;
                this.Animate("sreachhide", new Action<double>((d) => { sreachLy.Opacity = d; }), 1, 0, 16, 250, null, (d, b) => { sreachLy.IsVisible = false; });
            });
        }

        /// <summary>
        /// 绑定
        /// </summary>
        void Bind()
        {
            // Only page, the search text and the user's token vary; tid=2 is fixed. The key is
            // URL-encoded, so the server reads the text exactly as typed.
            var parme = "page=" + page + "&tid=2&key=" + Uri.EscapeDataString(searchTxt.Text ?? string.Empty) + "&token=" + mUser.Token;
            // Rows are appended to sl and never replaced here, which is how later pages add to the
            // earlier ones. Each user adds a cell plus a 1-unit divider.
            HttpClient.PostAsync<List<circleUser>>(UrlBind.FindUser, parme, mData =>
            {
                // The bottom command clears ispage before posting, and the callback re-arms paging
                // only when the reply holds rows.
                ispage = mData.Count > 0;
                mData.ForEach(m =>
                    {
                        sl.Children.Add(GetCell(m));
                        sl.Children.Add(Common.GetLine(1));
                    });
            },null,25);
        }

        /// <summary>
        /// 搜索框
        /// </summary>
        /// <returns></returns>
        StackLayout GetSreach()
        {
            // Starts hidden, and its height of 80 matches the height constraint the constructor
            // gives it in the RelativeLayout.
            return new StackLayout()
            {
                BackgroundColor = Color.FromHex("e5e5e5"),
                HeightRequest = 80,
                Spacing = 10,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                Children = { searchTxt, searchImg },
                IsVisible = false
            };
        }

        /// <summary>
        /// 获得列
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        StackLayout GetCell(circleUser m)
        {
            // Apply button for this row. Only Android gets a fixed width of 45.
            Button bt = new Button()
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "申 请",
                HeightRequest = 30,
                FontAttributes = FontAttributes.Bold,
                FontSize = 10,
                BorderRadius = 2
            };
            if (Device.OS == TargetPlatform.Android)
            {
                bt.WidthRequest = 45;
            }
            var img = new LorsaliaImage { HeightRequest = 50, WidthRequest = 50, Source = m.Avatar, IsCircle = true };
            var lab = new MR.Gestures.Label() { TextColor = Color.FromHex("535151"), FontSize = 17, Text = m.Nike };
            var diag = new Label() { TextColor = Color.FromHex("a8a8a8"), FontSize = 14, Text = m.address };
            // The avatar is centred at the left. The right column has the name beside the button,
            // with the address below. If Common.GetWidth() returned 360, the name area would be
            // 360/1.2-30 = 270 and the address area 300.
            var grid = new MR.Gestures.StackLayout()
            {
                Padding = new Thickness(5, 0, 0, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Children = {
                       new StackLayout{VerticalOptions=LayoutOptions.CenterAndExpand,Children={img}},
                       new MR.Gestures.StackLayout(){ Children={new StackLayout(){ Orientation=StackOrientation.Horizontal,Padding=new Thickness(0,2,2,0),Children={new StackLayout(){Children={lab},WidthRequest=Common.GetWidth()/1.2-30},new StackLayout(){Children={bt}}}},
                       new StackLayout(){WidthRequest=Common.GetWidth()/1.2,VerticalOptions=LayoutOptions.StartAndExpand,HorizontalOptions=LayoutOptions.FillAndExpand,Children={diag}}}}
                 }
            };
            // The avatar tap and the name tap both open the same detail page with this user's Id
            // and Nike.
            Common.BindCommand(img, (e) =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            });
            lab.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            };
            // Each click sends a new apply request. A status of 1 shows a fixed confirmation
            // toast, and any other status shows the server's msg for 2.5 seconds.
            bt.Clicked += (sender, e) =>
            {
                var p = string.Format("userId={0}&token={1}", m.Id, mUser.Token);
                HttpClient.PostAsync<PublicModel>(UrlBind.ApplyUser, p, mo =>
                {
                    if (mo.status.Equals(1)) { AllInterface.Dialog.Toast("申请已发送", 2.5); }
                    else
                    {
                        AllInterface.Dialog.Toast(mo.msg, 2.5);
                    }
                },null,25);
            };
            return grid;
        }

        /// <summary>
        /// Builds a 40-high row with a bold caption on the left and tlab plus an arrow on the
        /// right. A tap command is attached only when action is not null, and on iOS the arrow
        /// height is set to 14.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var baseLayout = new StackLayout() { Children = { new Label() { Text = nameLab, TextColor = Color.FromHex("6d6d6d"), FontSize = 14, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold } }, Padding = new Thickness(10, 0, 0, 0), HorizontalOptions = LayoutOptions.StartAndExpand };
            LorsaliaImage image = new LorsaliaImage { Source = "settingcell_arrow.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.EndAndExpand };
            if (Device.OS == TargetPlatform.iOS)
                image.HeightRequest = 14;
            var rightLayout = new StackLayout() { Padding = new Thickness(0, 0, 10, 0), Orientation = StackOrientation.Horizontal, Spacing = 5, HorizontalOptions = LayoutOptions.EndAndExpand, Children = { tlab, new StackLayout() { Children = { image }, Padding = new Thickness(5, 0, 0, 0) } } };
            var grid = new StackLayout() { Children = { baseLayout, rightLayout }, BackgroundColor = Color.FromHex("B0C4DE"), Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.FillAndExpand, HeightRequest = 40 };
            if (action != null)
            {
                grid.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(action) });
            }
            return grid;
        }

        /// <summary>
        /// A 1-unit grey divider. The constructor puts one at the end of the header stack, above
        /// the list area.
        /// </summary>
        View GetLine()
        {
            return new StackLayout() { HeightRequest = 1, BackgroundColor = Color.FromHex("d6d3d3"), Spacing = 0 };

        }


    }
}
