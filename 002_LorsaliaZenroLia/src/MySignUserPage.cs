/*
 * Shows one sign-in record read-only. OnCreate calls Bind, which shows a loading overlay and
 * requests the record by token and Id. On success it hands the data to HasSignBind, which builds
 * the whole layout and appends it to the base page's stack. Both the success and the error
 * callbacks hide the overlay before doing anything else. On iOS the back action also hides it, so
 * the overlay does not stay up if the user leaves while the request is still running.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class MySignUserPage : BasePage
    {
        private int _Id;
        private string _userNike;
        private string _saleNike;
        /// <summary>
        /// The user and salesperson names come from the caller and are shown exactly as given. The
        /// record itself is fetched later, in OnCreate.
        /// </summary>
        public MySignUserPage(int Id, string userNike, string saleNike)
        {
            this._Id = Id;
            this._userNike = userNike;
            this._saleNike = saleNike;

            showLabel.Text = "签到信息";

            if (Device.OS == TargetPlatform.iOS) {
                this.OnBackPressAction = () => {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }
        public override void OnCreate()
        {
            Bind();
        }


        private void Bind()
        {
            AllInterface.Dialog.BackLoadding("加载中...");
            // Builds the query by plain concatenation; for example, token abc and Id 7 give
            // ?token=abc&Id=7.
            var list = "?token=" + CurrentUser.User.Token + "&Id=" + this._Id;

            HttpClient.GetAsync<ServiceBaseModel<SalesSignInModel>>(UrlBind.GetMySignUserApi + list, a =>
            {
                AllInterface.Dialog.HideBackLoading();
                // A response that arrives but reports failure shows the server's Error text.
                // Failed requests go to the second callback, which shows a fixed message instead.
                if (a.IsSuccess)
                {
                    HasSignBind(a.Data);
                }
                else {
                    AllInterface.Dialog.Toast(a.Error, 2.5);
                }
            }, (error) =>
            {
                AllInterface.Dialog.HideBackLoading();
                AllInterface.Dialog.Toast("获取签到信息失败", 2.5);
            }, 15);

        }

        /// <summary>
        /// 已经签到成功
        /// </summary>
        private void HasSignBind(SalesSignInModel model)
        {
            // Replaces the Id passed to the constructor with the Id from the response.
            this._Id = model.Id;

            var backGroud = new StackLayout()
            {
                Padding = new Thickness(0, 10, 0, 0),
            };

            // Left column holding name, status, salesperson and time. The rows for residence time
            // and sign type are appended below it, depending on TypeId.
            var nikewen = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,

                Children =
                {
                    new StackLayout() {
                        Children ={
                            new Label(){ Text=this._userNike, TextColor=Color.FromHex("3aaaf3"), FontSize=15, },

                        },
                    },
                    new Label() { Text="已签到", TextColor=Color.FromHex("00d507"), FontSize=14 },
                    new LorsaliaLabel() {  Html = "<font size=\"4\" color=\"#555555\">签到业务员：</font><font size=\"4\" color=\"black\">" + this._saleNike + "</font>", TextColor=Color.FromHex("555"), FontSize=14 },
                    new LorsaliaLabel() { Html = "<font size=\"4\" color=\"#555555\">签到时间：</font><font size=\"4\" color=\"black\">" + model.SignTime.ToString("yyyy-MM-dd HH:mm:ss") + "</font>", TextColor = Color.FromHex("555"), FontSize = 14 },
                }
            };
            // Residence time is shown only when TypeId is 1.
            if (model.TypeId == 1)
            {
                nikewen.Children.Add(new LorsaliaLabel() { Html = "<font size=\"4\" color=\"#555555\">停留时间：</font><font size=\"4\" color=\"black\">" + model.ResidenceTime + "</font>", TextColor = Color.FromHex("555"), FontSize = 14 });
            }
            // TypeId 2 gets red text and its own label. Any other value, 1 included, gets black
            // text and the other label.
            nikewen.Children.Add(new LorsaliaLabel() { Html = "<font size=\"4\" color=\"#555555\">签到类型：</font><font size=\"4\" color=\"" + (model.TypeId == 2 ? "#cc0001" : "black") + "\">" + (model.TypeId == 2 ? "自由签到" : "定位签到") + "</font>", TextColor = Color.FromHex("555"), FontSize = 14 });

            backGroud.Children.Add(new StackLayout()
            {
                Spacing = 0,
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 0, 10, 0),
                Children = {
                     nikewen,
                     new StackLayout(){
                         Children={
                             new LorsaliaImage(){ Source = "yiqiandao.png" }
                         }
                     },
                 }

            });

            backGroud.Children.Add(Common.GetLine());

            backGroud.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 0, 10, 0),
                Children = {
                    new Label(){ Text="情况反馈", TextColor=Color.FromHex("777"), FontSize=14 },
                 }
            });
            backGroud.Children.Add(new StackLayout()
            {
                Children = {

                    new Label(){ TextColor=Color.Black, FontSize=14, Text= model.Content},
                },
                Padding = new Thickness(10, 0),
            });

            backGroud.Children.Add(Common.GetLine());

            // 图片
            backGroud.Children.Add(new StackLayout()
            {
                Padding = new Thickness(10, 0, 10, 0),
                Children = {
                    new Label(){ Text="图片", TextColor=Color.FromHex("777"), FontSize=14 },
                 }
            });
            // With no images, the heading above is still shown, but no scroll view follows it.
            if (model.Images.Any())
            {
                List<ImageSource> imgList = new List<ImageSource>();
                foreach (var item in model.Images)
                {
                    // Each string is parsed as a URI, so an entry that is not an absolute URI
                    // makes the Uri constructor throw here.
                    imgList.Add(new UriImageSource()
                    {

                        Uri = new System.Uri(item),
                    });
                }

                // The scroll view is set up through its callback: read-only, PhotoCount 5, and the
                // sources collected above.
                PhotoSimpleScrollView imgScrollView = new PhotoSimpleScrollView(t =>
                {
                    t.BackgroundColor = Color.FromHex("F3F2F3");

                    t.IsReadOnly = true;

                    t.PhotoCount = 5;

                    t.ImageSources = imgList;
                });
                backGroud.Children.Add(imgScrollView);
                // A tap passes the raw URL list and the index reported by the scroll view to the
                // image browser.
                imgScrollView.ImageClicked = (LorsaliaImage img, int icount) =>
                {
                    AllInterface.Common.ImgBroswerShow(model.Images, icount);
                };
            }

            backGroud.Children.Add(Common.GetLine());

            // The finished block is added to the base page's stack; nothing is shown until this
            // line runs.
            stack.Children.Add(backGroud);
        }

    }
}
