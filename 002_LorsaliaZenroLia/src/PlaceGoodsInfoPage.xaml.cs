/*
 * Shows one goods item's details: Bind requests the item from an endpoint chosen by the user's
 * sales flag, and its callback fills the gallery, labels, four attribute rows and an HTML page for
 * the web view. Web view height is set later through OnLoadFinished, using DivHeight.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using Newtonsoft.Json;
using System.ComponentModel;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;

namespace Lorsalia.ZenroLia
{
    //放养商品详情
    public partial class PlaceGoodsInfoPage : BaseContentPage
    {
        int _Id;
        int _userId;
        public PlaceGoodsInfoPage(int Id, int userId = 0)
        {
            InitializeComponent();

            baseView.SetTitle("商品详情");

            _Id = Id;
            // userId is sent, as tiUserId, only for sales users.
            _userId = userId;

            gallery.WidthRequest = AllInterface.Common.DeviceWidth;
        }

        public override void OnCreate()
        {
            Bind();
        }

        void Bind()
        {
            //根据用户类型获取接口
            string url = string.Empty;

            // Query shared by both endpoints, e.g. token abc and Id 5 give ?token=abc&Id=5.
            string pcurl = string.Format("?token={0}&Id={1}", CurrentUser.User.Token, _Id);

            if (CurrentUser.User.IsSale)
            {
                url = UrlBind.GetSalesPlaceGoodsApi + pcurl + "&tiUserId=" + _userId;
            }
            else
            {
                url = UrlBind.GetPlaceGoodsApi + pcurl;
            }


            HttpClient.GetAsync(url, new Callback<ServiceBaseModel<PlaceGoodsApiModel>>(result =>
            {
                // On failure the error is toasted and nothing on the page is filled.
                if (!result.IsSuccess)
                {
                    Dialog.Toast(result.Error, 2.5);
                    return;
                }

                var m = result.Data;

                gallery.ImgUrlList = m.GImage.ToList();

                double heightApp = 250;
                // Gallery height is 250, or 350 on an iPad.
                if (Device.OS == TargetPlatform.iOS && AllInterface.Common.IsPad())
                {
                    heightApp = 350;
                }
                gallery.HeightRequest = heightApp;

                titleLab.Text = m.Title;
                titlePrice.Text = "￥" + m.Price.ToString("G0");

                // DefaultUnit 1 prices per Unit first, any other positive value per SmallUnit
                // first; e.g. 1 with box and piece gives ￥Price/box   ￥UnitPrice/piece.
                if (m.DefaultUnit > 0)
                {
                    titlePrice.Text += "/" + (m.DefaultUnit == 1 ? m.Unit : m.SmallUnit);

                    titlePrice.Text += "   " + "￥" + m.UnitPrice.ToString("G0") + "/" + (m.DefaultUnit == 1 ? m.SmallUnit : m.Unit);
                }

                // 1 shows the sale end time; any other positive value shows Htext with the end
                // time in brackets.
                if (m.IsHuoDong > 0)
                {
                    txthuodongLab.IsVisible = true;
                    if (m.IsHuoDong == 1)//抢购
                    {
                        txthuodongLab.Text = "特价，" + m.HEndTime + string.Empty;
                    }
                    else
                    {
                        txthuodongLab.Text = "惠：" + m.Htext + "（" + m.HEndTime + "）";
                    }
                }

                var pinpailb = new LorsaliaLabel { TextColor = Color.FromHex("#555"), FontSize = 14 };
                var guigelb = new LorsaliaLabel { TextColor = Color.FromHex("#555"), FontSize = 14 };
                var tiaomalb = new LorsaliaLabel { TextColor = Color.FromHex("#555"), FontSize = 14 };
                var shuxinglb = new LorsaliaLabel { TextColor = Color.FromHex("#555"), FontSize = 14 };

                pinpailb.Html = "<font color=\"#949494\">品牌：</font>" + "<font>" + m.PinPai + "</font>";
                guigelb.Html = "<font color=\"#949494\">规格：</font>" + "<font>" + m.GuiGe + "</font>";
                tiaomalb.Html = "<font color=\"#949494\">条码：</font>" + "<font>" + m.BarCode + "</font>";
                shuxinglb.Html = "<font color=\"#949494\">属性：</font>" + "<font>" + m.Attribute + "</font>";

                // Labels are appended, so attSly gains four more rows each time this callback
                // runs.
                attSly.Children.Add(pinpailb);
                attSly.Children.Add(guigelb);
                attSly.Children.Add(tiaomalb);
                attSly.Children.Add(shuxinglb);


                string js = string.Empty;
                // Empty content leaves js empty, so the web view gets an empty page.
                if (!string.IsNullOrEmpty(m.GContent))
                {
                    //js图片缩放使用
                    int screenW = AllInterface.Common.DeviceWidth - 20;

                    // Rewrites relative image paths to absolute ones on the shop host.
                    js = m.GContent.Replace(@"/content/ctgood/", @"http://www.shop.example/content/ctgood/");

                    // Placed after the body so it runs once the images exist, capping each to
                    // screenW.
                    string imgW = @"<script type='text/javascript'>var images = document.getElementsByTagName('img');for (var i = 0; i < images.length; i++) {images[i].style.maxWidth ='" + screenW + @"';}</script>";

                    string onLoadWv = string.Empty;
                    if (Device.OS == TargetPlatform.Android)
                    {
                        // Android only: body onload passes the div's height to a script object
                        // named CSharp, which the Android web view must expose.
                        onLoadWv = " onload=\"CSharp.PushBodyHeight(document.getElementById('divcontent').offsetHeight)\"" + @"";
                    }

                    // The div id must stay divcontent to match the onload script.
                    js = "<html charset='utf-8'><body" + onLoadWv + "><div id='divcontent' style='width:" + screenW + @"'>" + "<p>" + m.Description + "</p>" + js + @"</div></body>" + imgW + "</html>";
                }

                webView.Source = new HtmlWebViewSource { Html = js };

                webView.OnLoadFinished = new Action(() =>
                {
                    // E.g. DivHeight 600 gives a height of 620; DivHeight must be set before the
                    // action runs.
                    webView.HeightRequest = webView.DivHeight + 20;
                });

                titleLab.OnClick(new Action(() =>
                {
                    Dialog.Toast(webView.Height.ToString(), 2.5);
                }));
            }), error =>
            {
                // Only error 404 gets a toast; other errors are ignored.
                if (error == 404)
                {
                    Dialog.Toast("请求超时，请确认连接互联网", 2.5);
                }
            }, 10);//10s超时

        }
    }
}
