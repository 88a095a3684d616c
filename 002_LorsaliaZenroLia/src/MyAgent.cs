/*
 * Builds a page that lists users fetched from a server a page at a time, with a tappable row for
 * choosing a region and a search bar that fades in and out over the list. Bind posts the current
 * page number, search text, token and optional region to UrlBind.MyRegUser and appends one cell
 * plus a separator line to slContent for each returned user. Scrolling to the bottom raises page
 * and calls Bind again, gated by ispage so only one load runs at a time. Running a search resets
 * page to 1 and clears the list. Each cell lets the user change that user's level, delete them or
 * set their balance, all through posted requests that update the cell in place.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xamarin.Forms;
using XLabs.Forms;
using StackLayout = Xamarin.Forms.StackLayout;
namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 我的代理商
    /// </summary>
    public class MyAgent : BasePage
    {
        /// <summary>
        /// Starts true so the first bottom-of-scroll event can load page 2. Once a reply comes back
        /// empty, the flag stays false and paging stops.
        /// </summary>
        bool ispage = true;
        ExScrollView sc;
        /// <summary>
        /// Holds every rendered cell and separator. Bind appends to it and, when asked, clears it
        /// before a new request.
        /// </summary>
        StackLayout slContent=new StackLayout();
        /// <summary>
        /// Besides showing the chosen region, the label's StyleId is read by Bind as a
        /// comma-separated province and city pair.
        /// </summary>
        public Label addRess = new Label() { Text = "选择查询地区", TextColor = Color.FromHex("949494"), FontSize = 14, HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold };
        /// <summary>
        /// Page number sent with each request. The bottom command raises it by one, and the search
        /// button puts it back to 1.
        /// </summary>
        public int page=1;
        XLabs.Forms.Controls.ExtendedEntry searchTxt = new XLabs.Forms.Controls.ExtendedEntry() { VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, HasBorder = true, TextColor = Color.FromHex("333"), BackgroundColor = Color.White };
        LorsaliaImage searchImg = new LorsaliaImage() { Source = "icon_sousuo.png", HeightRequest = 25, WidthRequest = 25, VerticalOptions = LayoutOptions.CenterAndExpand };
        
        /// <summary>
        /// Read once when the page is built. Its Token goes with every request, and its UserType
        /// decides whether Bind adds tid=0.
        /// </summary>
        User mUser = CurrentUser.GetUser();
        
        public MyAgent()
        {
            this.BackgroundColor = Color.White;
            this.showLabel.Text = "我的代理商";
            this.stack.Children.Add(GetLine());
            this.stack.Children.Add(GetContent("查询地区", this.addRess, (e) =>
                {
                    // The selection page gets both the label and this page, so the chosen region
                    // can reach the label that Bind reads.
                    AllInterface.NavigationPage.PushPage(new SelectOnlyCity(this.addRess, this, null));
                }));
            this.stack.Children.Add(GetLine());
            sc = new ExScrollView() { BackgroundColor = Color.White, VerticalOptions = LayoutOptions.FillAndExpand };
            sc.Content = slContent;
            var srLy = new MR.Gestures.StackLayout()
            {
                WidthRequest = 50,
                HeightRequest = 50,
                Children = { new LorsaliaImage() { Source = "icon_sousuo.png", HeightRequest = 25, WidthRequest = 25, VerticalOptions = LayoutOptions.CenterAndExpand } }
            };
            // Built once and hidden at first. It is laid over the top 80 units of the list, not
            // placed above it.
            var sreachLy = GetSreach();
            // Toggles the bar and tints the icon while the bar is open. Hiding fades opacity from
            // 1 to 0 over 250 ms in 16 ms steps and sets IsVisible false only in the finish
            // callback, so the fade stays visible. Showing sets IsVisible first, because an
            // invisible view would not show its fade-in.
            srLy.Tapped +=(sender, e)=> {
                if (sreachLy.IsVisible)
                {
                    srLy.BackgroundColor = Color.Transparent;
                    this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, 16, 250, null, (d, b) => sreachLy.IsVisible = false);
                }
                else
                {
                    srLy.BackgroundColor = Color.FromHex("096dc0");
                    sreachLy.IsVisible = true;
                    this.Animate("sreachshow", d => sreachLy.Opacity = d, 0, 1, 16, 250, null, null);
                }
            };
             // The first load uses page 1 without clearing, since slContent is still empty.
             Bind();
            this.rightSl.Children.Add(srLy);
            var mainLy = new RelativeLayout() { VerticalOptions = LayoutOptions.FillAndExpand };

            mainLy.Children.Add(new StackLayout() { Spacing = 0, Children = { sc} }, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent(p => p.Width), Constraint.RelativeToParent(p => p.Height));
            // Added after the scroll view so it draws on top of it. Its height of 80 matches the
            // HeightRequest set in GetSreach.
            mainLy.Children.Add(sreachLy, Constraint.Constant(0), Constraint.Constant(0), Constraint.RelativeToParent(p => p.Width), Constraint.RelativeToParent(p => 80));
            this.stack.Children.Add(mainLy);
            base.Content = this.stack;
            this.sc.BottomCommand = new Command((e) =>
            {
                // Further pages load only while ispage is true. It is cleared while a page loads,
                // and the Bind response handler sets it back to true when the reply holds rows.
                if (!ispage) return;
                ispage = false;


                // The page is raised before the request. For example, after the first load page is
                // 1, so this call asks for page 2.
                this.page++;
                Bind(false);
            });
            // A new search restarts paging from page 1, clears the current rows and hides the bar
            // the same way the toggle does.
            LorsaliaExpand.OnClick(searchImg, () => {
                page = 1;
                Bind(true);
                srLy.BackgroundColor = Color.Transparent;
                this.Animate("sreachhide", d => sreachLy.Opacity = d, 1, 0, 16, 250, null, (d, b) => sreachLy.IsVisible = false);
            });
        }
        public void Bind(bool isClear = false)
        {
            if (isClear)
                slContent.Children.Clear();

            // The search text is URL-escaped and null becomes empty. For page 3 and text "a b",
            // the string starts "page=3&key=a%20b&token=".
            var cmd = string.Format("page={0}&key={1}&token={2}", page,Uri.EscapeDataString(searchTxt.Text ?? string.Empty), mUser.Token);

            // Only UserType 4 or 2 adds the tid=0 parameter. Other types send no tid.
            if (mUser.UserType.Equals(4) || mUser.UserType.Equals(2))
            {
                cmd+="&tid=0";
            }
            if (!string.IsNullOrEmpty(addRess.StyleId))
            {
                string[] temp = addRess.StyleId.Split(',');
                // A region filter is sent only when StyleId splits into exactly two parts. A
                // StyleId of "p,c" adds "&prov=p&city=c", while one part or three parts adds
                // nothing.
                if (temp.Length.Equals(2))
                {
                    cmd += ("&prov=" + temp[0] + "&city=" + temp[1]);
                    
                }
            }

            // The reply handler only appends rows. Any clearing has already happened before the
            // request, so rows from a reply are added after whatever is still in slContent.
            HttpClient.PostAsync<List<circleUser>>(UrlBind.MyRegUser, cmd,
                mlist => {

                    // A reply with no rows turns paging off. A reply with rows turns it back on
                    // for the next bottom-of-scroll event.
                    ispage = mlist.Count > 0;
                    for (int i = 0; i < mlist.Count; i++)
                    {
                        this.slContent.Children.Add(GetCell(mlist[i], i));
                        this.slContent.Children.Add(Common.GetLine(1));

                    }
                });

        }
        StackLayout GetSreach()
        {
            var content = new StackLayout() { BackgroundColor = Color.FromHex("e5e5e5"), HeightRequest = 80, Spacing = 10, Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 0, 10, 0), IsVisible = false, Children = { searchTxt, searchImg } };
            return content;
        }
        /// <summary>
        /// Builds one row: an avatar, the name, the address, and a line with the level label and
        /// balance label, with an edit button on the right. The handlers in the row capture its
        /// labels so they can change them in place after a request succeeds.
        /// </summary>
        StackLayout GetCell(circleUser m,int index)
        {
            var ly = new MR.Gestures.StackLayout() { Padding = new Thickness(5, 0, 0, 5), Orientation = StackOrientation.Horizontal, BackgroundColor = Color.White };
            var deletexBtn = new Button
            {
                
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "修  改",
                HeightRequest = 30,
                FontAttributes = FontAttributes.Bold,
                FontSize = 10,
                BorderRadius = 2
            };
            if (Device.OS == TargetPlatform.iOS)
            {
                deletexBtn.WidthRequest = 45;
            }
            
            var imgImg = new LorsaliaImage() { HeightRequest = 50, WidthRequest = 50, Source = m.Avatar, IsCircle = true };
            var daibiaoLab = new MR.Gestures.Label() { TextColor = Color.FromHex("535151"), FontSize = 17, Text = m.Nike };
            var dizhiLab = new Label() { TextColor = Color.FromHex("a8a8a8"), FontSize = 14, Text = m.address };

            var agentCode = new Label() { TextColor=Color.Red,FontSize=12 };
            // A TypeId other than 1, 2 or 3 leaves the level label empty.
            switch (m.TypeId)
            {
                case 1:
                    agentCode.Text = "直营";
                    break;
                case 2:
                    agentCode.Text = "一级代理";
                    break;
                case 3:
                    agentCode.Text = "二级代理";
                    break;
            }
            var balanceLab = new Label() { TextColor = Color.Red, FontSize = 12,Text="余额："+ m. UserBalance.ToString() };
            ly.Children.Add(new StackLayout() { VerticalOptions = LayoutOptions.CenterAndExpand, Children = { imgImg } });
            // The text column's width is tied to Common.GetWidth(). A width of 360 gives 360 / 1.2
            // - 30 = 270.
            ly.Children.Add(new StackLayout() { Padding = new Thickness(0,2,2,0), Children = { new StackLayout() { Children = { daibiaoLab, dizhiLab ,new StackLayout(){ Orientation=StackOrientation.Horizontal,Spacing=20,Children={agentCode,balanceLab} } }, WidthRequest = Common.GetWidth() / 1.2 - 30 } } });
            ly.Children.Add(new StackLayout() { Padding = new Thickness(0, 10, 2, 0), Children = { deletexBtn } });
            LorsaliaExpand.OnClick(imgImg, () => {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            });
            deletexBtn.Clicked += (sender, e) =>
            {
                // The keys "1", "2" and "3" match the TypeId cases above and are the choices
                // offered in the action sheet.
                var dicStr = new Dictionary<string, string>();
                dicStr.Add("1", "直营");
                dicStr.Add("2", "一级代理");
                dicStr.Add("3", "二级代理");
                AllInterface.Dialog.ActionSheet("修改代理商级别",dicStr,(str)=> {
                    // The chosen value is sent as hzid and, on success, also used to look up
                    // dicStr. It must be one of the dictionary's keys, or that lookup throws.
                    var cmd = string.Format("uid={0}&hzid={1}&token={2}",m.Id,str,mUser.Token);
                    HttpClient.PostAsync<PublicModel>(UrlBind.UpdateHz, cmd, o =>
                    {
                        if (o.status.Equals(1))
                        {
                            // On success only the label changes. The captured circleUser keeps its
                            // old TypeId.
                            agentCode.Text = dicStr[str];
                            AllInterface.Dialog.Toast("操作成功", 2.5);
                        }
                        else
                        {
                            AllInterface.Dialog.Toast(o.msg, 2.5);
                        }
                    });
                },"取消");
            };
            // A long press on the row offers the delete action and the set-balance action. Delete
            // asks for confirmation first, and the cancel callback does nothing.
            ly.LongPressing+=(sender, e) =>
            {

                AllInterface.Dialog.ActionSheet("选择操作", new string[] { "删除", "设置余额" }, (str) =>
                {
                    if (str == "删除")
                    {
                        AllInterface.Dialog.Confirm("本条数据删除后，与该用户的所有订单信息，将全部删除，请慎重！", () =>
                       {
                           var cmd = string.Format("userId={0}&token={1}", m.Id, mUser.Token);
                           HttpClient.PostAsync<PublicModel>(UrlBind.DeleteHeZuo, cmd, o =>
                           {
                               if (o.status.Equals(1))
                               {
                                   // The deleted row is hidden rather than removed from slContent.
                                   // Its separator line, added separately in Bind, stays in place.
                                   ly.IsVisible = false;
                                   AllInterface.Dialog.Toast("操作成功", 2.5);
                               }
                               else
                               {
                                   AllInterface.Dialog.Toast(o.msg, 2.5);
                               }
                           });
                       }, () => { }, "提示", "确定", "取消");

                    }
                    else
                    {
                        // The balance page receives the balance label, so it can update the
                        // balance this row shows.
                        AllInterface.NavigationPage.PushPage(new SetUserBalance(m.Id, balanceLab));
                    }
                }, "取消", null, Color.Red, Color.Blue);
            };

            // Tapping the name opens the same detail page as tapping the avatar.
            daibiaoLab.Tapped += (sender, e) =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.Id, m.Nike));
            };


            return ly;
        }
        /// <summary>
        /// Builds a tappable row with a title on the left, and the given label plus an arrow on the
        /// right.
        /// </summary>
        View GetContent(string nameLab, Label tlab, Action<object> action)
        {
            var tsimg = new LorsaliaImage() { Source = "settingcell_arrow.png", VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.EndAndExpand };
            if (Device.OS == TargetPlatform.Android)
            {
                tsimg.HeightRequest = 14;
            }
            var trueSl1 = new StackLayout() { Padding = new Thickness(10, 0, 0, 0), Children = { new Label() { Text = nameLab, TextColor = Color.FromHex("6d6d6d"), FontSize = 14, HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontAttributes = FontAttributes.Bold } }, HorizontalOptions = LayoutOptions.StartAndExpand };
            var trueSl2 = new StackLayout()
            {
                Padding = new Thickness(0, 8, 10, 8),
                Children = { tlab, new StackLayout() { Children = { tsimg }, Padding = new Thickness(5, 0, 0, 0) } },
                Orientation = StackOrientation.Horizontal,
                Spacing = 5,
                HorizontalOptions = LayoutOptions.EndAndExpand
            };
            var mainTrueSl = new StackLayout() { Children = { trueSl1, trueSl2 }, BackgroundColor = Color.FromHex("B0C4DE"), Orientation = StackOrientation.Horizontal, VerticalOptions = LayoutOptions.FillAndExpand };
            if (action != null)
            {
                // The command runs the action with the recognizer's CommandParameter, which is not
                // set here. With a null action, the row is not tappable.
                mainTrueSl.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer() { Command = new Command(action) });
            }
            return mainTrueSl;
        }
        /// <summary>
        /// A separator one unit high and grey, with no children.
        /// </summary>
        View GetLine()
        {
            var content = new StackLayout() { Spacing = 0, HeightRequest = 1, BackgroundColor = Color.FromHex("d6d3d3") };

            return content;
        }
    }
}
