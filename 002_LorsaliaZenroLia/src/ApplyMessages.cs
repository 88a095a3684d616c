/*
 * Shows a paged list of applications the current user has received and lets them accept or reject
 * each one. The constructor places `slAll` inside a scroll view and loads page 1 through
 * `ListBind`. Each time the view reaches the bottom, `pageNum` is advanced and `ListBind` runs
 * again, adding that page's rows under the earlier ones. `GetContent` builds one row and wires
 * three actions. Tapping the nickname opens that user's profile. The button accepts through
 * `ArgeeApply`, first asking for a type when `TypeId` is 1. A long press asks for confirmation and
 * then rejects through `NixApply`. Every request carries the token of the user captured when the
 * page was built.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class ApplyMessages : BasePage
    {
        /// <summary>
        /// Holds the rows of every page loaded so far. It is never cleared, so each new page adds
        /// its rows below the previous ones.
        /// </summary>
        private StackLayout slAll = new MR.Gestures.StackLayout();
        /// <summary>
        /// Starts at 1. The bottom command increments it before fetching, so the second fetch asks
        /// for page=2, the third for page=3, and so on.
        /// </summary>
        private int pageNum = 1;
        /// <summary>
        /// Read once when the page is created. Its `Token` and `UserType` are reused by every
        /// request and button handler on this page.
        /// </summary>
        User mUser = CurrentUser.GetUser();

        public ApplyMessages()
        {
            showLabel.Text = "我收到的申请";

            stack.Children.Add(
               new StackLayout
               {
                   Padding = new Thickness(0, 5, 0, 5),
                   Children =
                   {
                       Common.GetLine(1)
                   }
               }
           );

            // The first page is requested before the scroll view exists. This works because the
            // callback adds rows to the `slAll` field, which is placed into `scrcont` just below.
            ListBind();
            this.BackgroundColor = Color.White;
            var scrcont = new ExScrollView { VerticalOptions = LayoutOptions.FillAndExpand,BackgroundColor=Color.White };
                    scrcont.Content = slAll;
            stack.Children.Add(new StackLayout { 
                 Children={ scrcont }, HeightRequest=Common.GetHeight()
            });
           
                    this.Content = stack;

                    bool isFirst = true;
                    // Each time the view scrolls to the bottom, the next page number is requested
                    // and its rows are added to `slAll`.
                    scrcont.BottomCommand = new Command(t =>
                    {
                        isFirst = false;
                        pageNum += 1;
                        this.ListBind();
                        isFirst = true;
                    });
        }

        private void ListBind()
        {
            // Form-encoded body, for example "page=2&token=…" for the second page.
            var postData = string.Format("page={0}&token={1}", pageNum, mUser.Token);
            HttpClient.PostAsync<List<applyMsg>>(UrlBind.ApplyMessage,
                postData, new Callback<List<applyMsg>>(mlist =>
                {
                    // Counts rows within this one response only, so it starts again at 1 for each
                    // page.
                    var showIndex = 0;
                    foreach (var item in mlist)
                    {
                        showIndex += 1;
                        int flagIndex = showIndex;
                        slAll.Children.Add(GetContent(item, flagIndex));

                        // Adds a separator after every row, so each page adds two children per
                        // item to `slAll`.
                        slAll.Children.Add(Common.GetLine(1));
                    }
                }), null, 25);
        }

        /// <summary>
        /// Lays out one horizontal row: a column with the nickname, the message text and the date,
        /// followed by the accept button.
        /// </summary>
        private StackLayout GetContent(applyMsg m, int showIndex)
        {
            var NixLab = new MR.Gestures.Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = m.UserNike
            };

            var ContentLab = new Label
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17
            };
            // `TypeId` 1 means the other user applied to become your downline, and 2 means they
            // invited you to become theirs. Any other value leaves the message label empty.
            if (m.TypeId.Equals(1))  //以商超身份
            {
                ContentLab.Text = m.UserNike + "申请成为您的下线";
            }
            else if (m.TypeId.Equals(2))//邀请身份
            {
                ContentLab.Text = m.UserNike + "邀请您成为他的下线";
            }
            var DateLab = new Label
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = m.CreateTime
            };
            var mtop = new StackLayout
            {
                Children =
                {
                    new StackLayout
                    {
                      Children=
                      {
                          NixLab
                      }
                    },
                     new StackLayout
                {
                      Children=
                      {
                          ContentLab
                      }
                },
                      new StackLayout
                {
                      WidthRequest=Common.GetWidth()/1.2,
                     VerticalOptions=LayoutOptions.StartAndExpand, HorizontalOptions=LayoutOptions.FillAndExpand,
                      Children=
                      {
                          DateLab
                      }
                }
                }
            };

            Button butok = new Button
            {
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("0092de"),
                Text = "同 意",
                WidthRequest = 60,
                HeightRequest = 40,
                FontAttributes = FontAttributes.Bold,
                BorderRadius = 0,
                FontSize = 12
            };
            var mSl = new MR.Gestures.StackLayout
            {
                Padding = new Thickness(5, 0, 5, 5),
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = Color.White,
                Children =
                {
                    mtop,
                    new StackLayout
                    {
                        Children =
                       {
                           new StackLayout
                           {
                               Padding=new Thickness(5),
                               Children=
                               {
                                   butok
                               }
                           }
                       }
                    }
                }
            };

            // Tapping the nickname pushes the sender's profile page, built from their user id and
            // nickname.
            NixLab.Tapped += ((sender, e) =>
            { AllInterface.NavigationPage.PushPage(new BasicInformationShow(m.UserId, m.UserNike)); });

            butok.Clicked += ((sender, e) =>
                {
                    Dictionary<string, string> argeeOwn = new Dictionary<string, string>();
                    // The accept choices depend on the current user's `UserType`, 3 or 4. For any
                    // other type the dictionary stays empty, so the action sheet below has no
                    // options.
                    if (mUser.UserType.Equals(3))  //分销
                    {
                        argeeOwn.Add("1", "分销用户");
                        argeeOwn.Add("2", "商超用户");
                        argeeOwn.Add("3", "流通用户");
                    }
                    else if (mUser.UserType.Equals(4))
                    {
                        argeeOwn.Add("1", "直营");
                        argeeOwn.Add("2", "一级代理");
                        argeeOwn.Add("3", "二级代理");
                    }
                    if (m.TypeId.Equals(1))  //别人申请成我的下线
                    {
                        // The key of the chosen option, "1", "2" or "3", is sent as `tid` along
                        // with the application id.
                        AllInterface.Dialog.ActionSheet("选择类型", argeeOwn, (str) =>
                        {
                            var dt = string.Format("applyId={0}&tid={1}&token={2}", m.Id, str, mUser.Token);
                            HttpClient.PostAsync<PublicModel>(UrlBind.ArgeeApply, dt, new Callback<PublicModel>(o =>
                            {
                                // Only status 1 gives feedback. Any other status is silent, and
                                // the row stays visible after accepting.
                                if (o.status.Equals(1))
                                {
                                    AllInterface.Dialog.Toast("操作成功！", 2.5);
                                }
                            }), null, 25);

                        }, "取消", null, null);

                    }
                    else
                    {
                        // Invitations (`TypeId` other than 1) are accepted directly with `tid` 0,
                        // without asking for a type.
                        var dt = string.Format("applyId={0}&tid={1}&token={2}", m.Id, 0, mUser.Token);
                        HttpClient.PostAsync<PublicModel>(UrlBind.ArgeeApply, dt, new Callback<PublicModel>(o =>
                        {
                            if (o.status.Equals(1))
                            {
                                AllInterface.Dialog.Toast("操作成功！", 2.5);
                            }
                        }), null, 25);
                    }


                });

            // Long-pressing anywhere on the row starts a reject, after a confirmation dialog.
            mSl.LongPressed += ((sender, e) =>
             {
                 AllInterface.Dialog.Confirm("拒绝该请求！", () =>
                 {
                     var dt = string.Format("applyId={0}&token={1}", m.Id, mUser.Token);
                     HttpClient.PostAsync<PublicModel>(UrlBind.NixApply, dt, new Callback<PublicModel>(o =>
                     {
                         if (o.status.Equals(1))
                         {
                             AllInterface.Dialog.Toast("操作成功！", 2.5);
                             // The row is hidden rather than removed, so it and its separator stay
                             // in `slAll`.
                             mSl.IsVisible = false;
                         }
                         else
                         {
                             AllInterface.Dialog.Toast("系统繁忙！", 2.5);
                         }
                     }), null, 25);
                 }, () => { }, "提示", "确定", "取消");
             });
            return mSl;
        }
    }
}
