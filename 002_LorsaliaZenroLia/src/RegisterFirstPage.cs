/*
 * Runs the first step of phone registration. The page loads an image captcha from the server and
 * asks the server to text a code to the entered phone. It then verifies that phone and the texted
 * code before pushing RegisterSecondPage with both values. The token that comes with each captcha
 * image is kept in codeToken and sent with the SMS request, so the SMS request carries no token
 * until a captcha load has succeeded. A successful SMS request starts CountDown, which keeps the
 * send button disabled until the timer ends, and failures show as an alert on iOS and a toast
 * elsewhere.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using static Lorsalia.ZenroLia.AllInterface;
using System.IO;
using Device = Xamarin.Forms.Device;

namespace Lorsalia.ZenroLia
{
	public partial class RegisterFirstPage : BaseContentPage
	{
		/// <summary>
		/// Lets only one captcha request run at a time: BindCodeImg sets it before requesting, and
		/// both the success and error callbacks clear it.
		/// </summary>
		bool isCodeFinished = false;
		/// <summary>
		/// Token for the captcha image on screen; each successful reload replaces it, and the SMS
		/// request posts it.
		/// </summary>
		string codeToken;

		public RegisterFirstPage()
		{
			InitializeComponent();

			baseHeaderView.SetTitle("注册");

			this.BindCodeImg();
			// Tapping the image reloads it, and taps while a load is pending are ignored by the
			// isCodeFinished guard.
			codeImage.OnClick(() =>
			{
				this.BindCodeImg();
			});

			if (Device.OS == TargetPlatform.iOS)
			{
				baseHeaderView.OnBackPressAction = Dialog.HideBackLoading;
			}
			if (AllInterface.Device.Display.Width <= 480)
			{
				this.sendCodeBtn.FontSize = 12;
			}
			// Trims the number, cuts it to 11 characters and shows the clear icon only while the
			// field holds text; setting entry.Text here raises this handler again for the new
			// value.
			phoneEntry.TextChanged += (object sender, TextChangedEventArgs e) =>
			 {
				 var entry = sender as ExEntry;
				 string newText = entry.Text;
				 entry.Text = newText.Trim();
				 if (newText.Length > 11)
				 {
					 entry.Text = newText.Substring(0, 11);
					 newText = entry.Text;
				 }
				 if (entry.Text.Length > 0)
					 this.clearPhoneImg.IsVisible = true;
				 else
					 this.clearPhoneImg.IsVisible = false;
			 };
			phoneEntry.Focused += (object sender, FocusEventArgs e) =>
			 {
				 var entry = sender as ExEntry;
				 if (entry.Text.Length > 0)
					 this.clearPhoneImg.IsVisible = true;
				 else
					 this.clearPhoneImg.IsVisible = false;
			 };
			// Hiding the icon on blur means it only shows while the field is being edited.
			phoneEntry.Unfocused += (object sender, FocusEventArgs e) =>
			 {
				 this.clearPhoneImg.IsVisible = false;
			 };
			clearPhoneImg.OnClick(() =>
			 {
				 // Focus is returned so the number can be retyped straight away.
				 phoneEntry.Text = string.Empty;
				 phoneEntry.Focus();
			 });
		}

		private void BindCodeImg()
		{
			if (isCodeFinished)
				return;
			isCodeFinished = true;
			HttpClient.GetAsync<ImageCodeModel>(UrlBind.SendImageCode, new Callback<ImageCodeModel>((result) =>
			{
				isCodeFinished = false;
				if (result != null)
				{
					this.codeToken = result.BufferToken;
					// The factory builds a new stream over the returned bytes each time the image
					// source is read.
					this.codeImage.Source = ImageSource.FromStream(() => new MemoryStream(result.Buffer));
				}
			}), (error) =>
			{
				isCodeFinished = false;
			}, 15);
		}

		/// <summary>
		/// Needs both the phone and the captcha text before asking the server to send the SMS.
		/// </summary>
		private void SendSmsCode_Clicked(object sender, EventArgs e)
		{
			if (string.IsNullOrWhiteSpace(phoneEntry.Text))
			{
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("请输入手机号码", "提示", "确定");
				}
				else
				{
					Dialog.Toast("请输入手机号码");
				}
				return;
			}
			if (string.IsNullOrWhiteSpace(imgCodeEntry.Text))
			{
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("请输入图片验证码", "提示", "确定");
				}
				else
				{
					Dialog.Toast("请输入图片验证码");
				}
				return;
			}

			// typeId is 2 on iOS and 1 otherwise, and the platform prefix is joined with the OS
			// version to form osName.
			string typeid = string.Empty;
			string os = string.Empty;
			if (Device.OS == TargetPlatform.iOS)
			{
				typeid = "2";
				os = "iOS ";
			}
			else
			{
				typeid = "1";
				os = "Android ";
			}
			var param = new Dictionary<string, string>();
			param.Add("phone", phoneEntry.Text);
			param.Add("code", imgCodeEntry.Text);
			param.Add("codeToken", this.codeToken);
			param.Add("phoneModel", AllInterface.Common.GetPhoneModel());
			param.Add("osName", os + AllInterface.Common.GetOsVersion());
			param.Add("appVersion", AllInterface.Common.GetAppVersion());
			param.Add("typeId", typeid);

			// Disabled before posting so repeated taps send no duplicate request; it is enabled
			// again on failure or when the countdown ends.
			this.sendCodeBtn.IsEnabled = false;
			HttpClient.PostAsync<ServiceBaseModel<string>>(UrlBind.SendSmsCode, param, new Callback<ServiceBaseModel<string>>((result) =>
			{
				if (result.IsSuccess)
				{
					this.sendCodeBtn.IsEnabled = false;
					this.CountDown();
				}
				else
				{
					// A rejected request loads a fresh captcha and token before the button is
					// enabled again.
					this.BindCodeImg();
					this.sendCodeBtn.IsEnabled = true;
					if (Device.OS == TargetPlatform.iOS)
					{
						Dialog.Alert(result.Error, "提示", "确定");
					}
					else
					{
						Dialog.Toast(result.Error);
					}
				}
			}), (error) =>
			{
				this.sendCodeBtn.IsEnabled = true;
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("短信发送失败", "提示", "确定");
				}
				else
				{
					Dialog.Toast("短信发送失败");
				}
			}, 25);
		}

		/// <summary>
		/// The phone and code read here are the values handed to RegisterSecondPage when the server
		/// accepts them.
		/// </summary>
		private void Next_Clicked(object sender, EventArgs args)
		{
			string phone = phoneEntry.Text;
			string code = codeEntry.Text;
			if (string.IsNullOrWhiteSpace(phone))
			{
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("请输入手机号码", "提示", "确定");
				}
				else
				{
					Dialog.Toast("请输入手机号码");
				}
				return;
			}
			if (string.IsNullOrWhiteSpace(code))
			{
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("请输入手机验证码", "提示", "确定");
				}
				else
				{
					Dialog.Toast("请输入手机验证码");
				}
				return;
			}
			var param = new Dictionary<string, string>();
			param.Add("phone", phoneEntry.Text);
			param.Add("code", codeEntry.Text);
			// The button stays disabled and the loading overlay stays up until either callback
			// undoes both.
			this.btnNext.IsEnabled = false;
			Dialog.BackLoadding("验证中...");
			HttpClient.PostAsync<ServiceBaseModel<string>>(UrlBind.NextRegister, param, new Callback<ServiceBaseModel<string>>((result) =>
			{
				this.btnNext.IsEnabled = true;
				Dialog.HideBackLoading();
				if (result.IsSuccess)
				{
					AllInterface.NavigationPage.PushPage(new RegisterSecondPage(phone, code));
				}
				else
				{
					if (Device.OS == TargetPlatform.iOS)
					{
						Dialog.Alert(result.Error, "提示", "确定");
					}
					else
					{
						Dialog.Toast(result.Error);
					}
				}
			}), (error) =>
			{
				Dialog.HideBackLoading();
				this.btnNext.IsEnabled = true;
				if (Device.OS == TargetPlatform.iOS)
				{
					Dialog.Alert("短信发送失败", "提示", "确定");
				}
				else
				{
					Dialog.Toast("短信发送失败");
				}
			}, 25);
		}

		/// <summary>
		/// count starts at 90, so the first tick after one second shows 89 and the 89th shows 1. On
		/// the 90th tick count reaches 0, the label and button are restored, and returning false
		/// stops the timer.
		/// </summary>
		private void CountDown()
		{
			int count = 90;
			Device.StartTimer(new TimeSpan(0, 0, 1), () =>
			{
				count -= 1;
				if (count > 0)
				{
					sendCodeBtn.TextColor = Color.White;
					sendCodeBtn.Text = count.ToString();
					return true;
				}
				else
				{
					sendCodeBtn.Text = " 获取验证码 ";
					this.sendCodeBtn.IsEnabled = true;
					return false;
				}
			});
		}
	}
}
