/*
 * Second registration step: shows the phone number from the previous step, lets the user pick a
 * user type and, for types other than 1, a category, then posts the registration form. The
 * constructor keeps the phone and code and starts location tracking, so that Lng and Lat can be
 * read when the form is submitted. OnCreate wires the tap handlers through Bind. Handle_Clicked
 * validates the input and sends the request. On success it stores the returned user under
 * "userkey" and refreshes the other views.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 注册第二个页面
    /// </summary>
    public partial class RegisterSecondPage : BaseContentPage
    {
        string _phone;
        string _code;
        /// <summary>
        /// Defaults to 1, which matches key "1" in the type list; that type needs no category.
        /// </summary>
        private short utype = 1;

        public RegisterSecondPage(string phone, string code)
        {
            InitializeComponent();
            baseHeaderView.SetTitle("注册");
            phoneLabel.Text = phone;
            this._phone = phone;
            this._code = code;

            //启动接收地理位置
            AllInterface.MapLocation.Start();
        }
        public override void OnCreate()
        {
            Bind();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void Bind()
        {
            var dicStr = new Dictionary<string, string> { { "1", "普通用户" }, { "2", "商家" },
                { "3", "代理商" }, { "4", "厂家" } };
            utypeSly.OnClick(() =>
            {
                AllInterface.Dialog.ActionSheet("选择注册类型", dicStr, (str) =>
                {
                    // The sheet passes back the chosen dictionary key, e.g. "3" becomes utype 3
                    // and the label shows that key's value.
                    utype = Convert.ToInt16(str);
                    utypeLabel.Text = dicStr[str];
                    // Only type 1 hides the category row, matching the rule in Handle_Clicked that
                    // every other type must choose a category.
                    if (str == "1")
                    {
                        uCateSly.IsVisible = false;
                        uCateLine.IsVisible = false;
                    }
                    else
                    {
                        uCateSly.IsVisible = true;
                        uCateLine.IsVisible = true;
                    }
                });
            });
            uCateSly.OnClick(() =>
            {
                // The picker is given the label itself, so the selection is written into
                // uCateLabel, which Handle_Clicked reads.
                AllInterface.NavigationPage.PushPage(new SelectTypeCheckBox(uCateLabel));
            });
            registerXy.OnClick(() =>
            {
                AllInterface.NavigationPage.PushPage(new AboutUsPage("订得乐服务协议", "fwxy"));
            });
            isShowPwd.OnClick(() =>
            {
                // The toggle is keyed on the exact button text, spaces included; any other text
                // falls to the else branch.
                if (isShowPwd.Text == " 隐藏  ")
                {
                    isShowPwd.Text = " 显示  ";
                    pwdEntry.IsPassword = true;
                }
                else
                {
                    isShowPwd.Text = " 隐藏  ";
                    pwdEntry.IsPassword = false;
                }
            });
        }

        private void Handle_Clicked(object sender, EventArgs e)
        {
            if (!checkXy.Checked)
            {
                AllInterface.Dialog.Alert("必须同意《订得乐服务协议》才能注册");
                return;
            }
            if (string.IsNullOrEmpty(pwdEntry.Text))
            {
                AllInterface.Dialog.Toast("密码不能为空");
                return;
            }
            var cate = uCateLabel.Text.Trim();
            // The placeholder text counts as no category.
            if (cate == "选择分类")
            {
                cate = string.Empty;
            }
            if (utype != 1 && string.IsNullOrWhiteSpace(cate))
            {
                AllInterface.Dialog.Toast("请选择分类");
                return;
            }
            AllInterface.Dialog.Loadding("注册中...");
            // Disabled to stop a second submission while the request runs; both failure paths
            // enable it again.
            btnRegister.IsEnabled = false;
            // Only the password and category are URL-escaped; the phone, code and coordinates are
            // inserted as they are.
            var parameters = string.Format("UserType={0}&Pwd={1}&Phone={2}&Code={3}&UserCates={4}&lng={5}&lat={6}", utype,
                Uri.EscapeDataString(pwdEntry.Text), _phone, _code, Uri.EscapeDataString(cate), AllInterface.MapLocation.Lng, AllInterface.MapLocation.Lat);
            HttpClient.PostAsync<ServiceBaseModel<User>>(UrlBind.Registered, parameters, (m) =>
            {
                AllInterface.Dialog.ClosedLoadding();
                if (!m.IsSuccess)
                {
                    btnRegister.IsEnabled = true;
                    AllInterface.Dialog.Alert(m.Error);
                    return;
                }
                // Any earlier stored user is removed before the new one is saved.
                if (AllInterface.StorageCache.HasKey("userkey"))
                {
                    AllInterface.StorageCache.Delete("userkey");
                }
                AllInterface.StorageCache.Set("userkey", m.Data);
                AllInterface.NavigationPage.PopAppointPage(3);
                // Each view is refreshed only if it exists, but GetOtherView's result is used
                // without a null check.
                var orderView = App.GetUserOrderView();
                if (orderView != null)
                {
                    orderView.BindUserLogin();
                }
                var uinfoView = App.GetUserInfoView();
                if (uinfoView != null)
                {
                    uinfoView.reLoadUserLogin();
                    App.getCheck(uinfoView);
                    App.getUserMoney(uinfoView);
                }
                App.GetOtherView().ReLoad();

            }, (err) =>
            {
                // Transport-level failure path: restores the button and closes the loading dialog.
                btnRegister.IsEnabled = true;
                AllInterface.Dialog.ClosedLoadding();
                AllInterface.Dialog.Toast("注册失败");
            });
        }
    }
}
