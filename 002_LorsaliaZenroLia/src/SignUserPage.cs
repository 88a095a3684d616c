/*
 * Lets a user check in at a customer's location and then tracks how long they stay. The
 * constructor starts location updates, and OnCreate loads the check-in state from the server once.
 * That state builds either the signed-in summary or the unsigned form. In the form, tapping the
 * timer button starts a 60-second countdown, after which the distance is polled every 5 seconds;
 * this enables the location check-in button when in range, or the free check-in button otherwise.
 * Submitting posts the feedback text and compressed photos. On success the summary replaces the
 * form, and for location check-ins a per-minute timer reports stay and leave times.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using XLabs.Platform.Services.Media;
using XLabs.Forms.Controls;
using XLabs.Ioc;
using System.IO;
using XLabs.Platform.Device;
using XLabs.Platform.Services;

namespace Lorsalia.ZenroLia
{
	public class SignUserPage :BasePage
	{
		/// <summary>
		/// Countdown ticks elapsed, sent as the second parameter; it is left at 59 when in range
		/// and reset to 0 when the position is unknown or out of range.
		/// </summary>
		private int second;
		private bool isStartTimer;
		private bool isTimerStop;
		/// <summary>
		/// Check-in radius in meters, compared with the distance from GetDistance; it is replaced
		/// by the server's value once Bind succeeds.
		/// </summary>
		private int sginDistance = 100;
		private IMapLocation _signIn;
		private int _userId;
		private string _userNike;
		private double _lat;
		private double _lng;
		private PhotoSimpleScrollView photoView;
		private StackLayout noSly;
		private int _Id;
		private double _salesLng;
		private double _salesLat;
		private Label showLab;
		private Button btn;
		private SignUserEnum _signUserEnum;
		private bool isOnCreate;
		private StackLayout zySly;
		private StackLayout qdSly;
		private StackLayout jsSly;
		private Button jsBtn;
		/// <summary>
		/// Cleared by SginClick; the 5-second poll returns this value, so clearing it ends polling
		/// on the next tick.
		/// </summary>
		private bool isSignTimer = true;
		private Label _qdLab;
		/// <summary>
		/// Set once a stay tick finds the user in range; a leave report is sent only while this is
		/// true.
		/// </summary>
		private bool isJuliIn;
		private int _juli;
		private bool isShown;
		/// <summary>
		/// Bumped on each disappearance so that 5-second timers started earlier see a different
		/// version and stop.
		/// </summary>
		private int timerVersion;
		private bool isSignPolling;
		/// <summary>
		/// Set after the leave report succeeds, which ends the per-minute stay timer.
		/// </summary>
		private bool isLeft;

		/// <summary>
		/// lat and lng are the customer's coordinates; GetDistance is always passed longitude
		/// first. qdLab, if given, is recolored after a successful check-in.
		/// </summary>
		public SignUserPage (double lat, double lng, int userId, string userNike, Label qdLab)
		{
			_signIn = AllInterface.MapLocation;
			_userId = userId;
			_userNike = userNike;
			_lat = lat;
			_lng = lng;
			_qdLab = qdLab;
			_signUserEnum = SignUserEnum.NoPsition;
			showLabel.Text = "签到";
			AllInterface.Common.LoadMap ();
			// On iOS, going back also hides the loading dialog that Bind may still be showing.
			if(Device.OS == TargetPlatform.iOS)
			{
				OnBackPressAction = new Action (() => {
					AllInterface.Dialog.HideBackLoading ();
				});
			}
			_signIn.Start ();
			var label = new Label { Text = "下 单", WidthRequest = 50, HorizontalTextAlignment = TextAlignment.Center, TextColor = Color.White, FontSize = 14, VerticalOptions = LayoutOptions.CenterAndExpand, HorizontalOptions = LayoutOptions.End };
			label.OnClick (() => {
				AllInterface.NavigationPage.PushPage(new PlaceOrderPage(userId));
			});
			rightSl.Children.Add (label);
		}

		public override bool OnBackPress ()
		{
			return base.OnBackPress ();
		}

		private IMediaPicker _mediaPicker;

		/// <summary>
		/// The guard makes Bind run only once, because each call appends another layout to stack.
		/// </summary>
		public override void OnCreate ()
		{
			if (isOnCreate)
				return;
			isOnCreate = true;
			Bind ();
		}

		private void SignTimer()
		{
			// Polls every 5 seconds after the countdown; keeps running until isSignTimer is
			// cleared by SginClick, and pauses while the page is hidden until OnAppearing starts
			// it again.
			isSignPolling = true;
			// isSignPolling is set before this check, so OnAppearing can restart polling that was
			// requested while the page was hidden.
			if (!isShown)
				return;
			var version = timerVersion;
			Device.StartTimer (new TimeSpan (0, 0, 5), () =>{
				if (version != timerVersion || !isShown)
					return false;
				SingTimerAction ();
				return isSignTimer;
			});
		}

		private void SingTimerAction()
		{
			_signIn.Start ();
			// A negative distance is treated as no position fix. Example with a radius of 100: a
			// reading of 80 enables the location check-in button, 150 shows the free check-in
			// option.
			_juli = (int)_signIn.GetDistance (_lng, _lat);
			if (_juli <= -1) {
				isTimerStop = true;
				second = 0;
				zySly.IsVisible = true;
				btn.IsEnabled = false;
				showLab.Text = "无法获取您的位置信息，您可以自由签到";
				// A position loss does not downgrade a page that is already signed or counting
				// down.
				if(_signUserEnum != SignUserEnum.AlreadySign && _signUserEnum != SignUserEnum.ReadySign)
					_signUserEnum = SignUserEnum.NoPsition;
			} else if (_juli <= sginDistance) {
				zySly.IsVisible = false;
				qdSly.IsVisible = true;
				btn.IsEnabled = true;
				_signUserEnum = SignUserEnum.InDistance;
				showLab.Text = "当前位置距离客户约 " + _juli + " 米";
			} else {
				_signUserEnum = SignUserEnum.NotInDistance;
				isTimerStop = true;
				second = 0;
				zySly.IsVisible = true;
				btn.IsEnabled = false;
				showLab.Text = "当前位置距离客户约 " + _juli + " 米，您可以自由签到";
			}
		}

		private void StartTimer()
		{
			// Prevents a second countdown timer; the flag is reset when the countdown finishes.
			if (isStartTimer)
				return;
			_signUserEnum = SignUserEnum.ReadySign;
			isStartTimer = true;
			Device.StartTimer (new TimeSpan (0, 0, 1), () =>{
				if(isTimerStop)
					return true;
				// second runs 1..59 and the label shows 59..1 seconds left. At second 50, with ten
				// seconds left, location is restarted so a fresh fix is ready when the check runs.
				if (second < 59) {
					second++;
					showLab.Text = (60 - second) + "秒后签到";
					if(second == 50)
					{
						_signIn.Start();
					}
					return true;
				} else {
					// On the 60th tick the timer button area is hidden. One distance check runs at
					// once, 5-second polling starts, and returning false ends this timer.
					jsSly.IsVisible = false;
					qdSly.IsVisible = false;
					zySly.IsVisible = true;
					showLab.Text = "正在获取位置信息...";
					btn.IsEnabled = true;
					isStartTimer = false;
					SingTimerAction();
					SignTimer();
					return false;
				}
			});
		}

		private void SetTime()
		{
			// _Id is only set by HasSignBind, so stay reports are sent only for a check-in record
			// the server returned.
			if (_Id > 0) {
				string url = string.Format ("?token={0}&userId={1}&Id={2}", CurrentUser.User.Token, _userId, _Id);
				HttpClient.GetAsync<ServiceBaseModel<SalesSignInModel>> (UrlBind.UpdateSignUserApi + url, (ServiceBaseModel<SalesSignInModel> result) => {
				}, (error) => {
				}, 15);
			}
		}

		private void SetLeaveTime()
		{
			if (_Id > 0) {
				// Cleared before the request, so a failed leave report is not retried until the
				// user has been back in range.
				isJuliIn = false;
				string url = string.Format ("?token={0}&userId={1}&Id={2}", CurrentUser.User.Token, _userId, _Id);
				HttpClient.GetAsync<ServiceBaseModel<SalesSignInModel>> (UrlBind.UpdateSignLeaveApi + url, (ServiceBaseModel<SalesSignInModel> result) => {
					// On success the user is dropped from the list, and isLeft stops the
					// per-minute timer.
					SelectSaleAreaPage.RemoveSignDic(_userId);
					isLeft = true;
				}, (error) => {
				}, 15);
			}
		}

		protected override void OnAppearing ()
		{
			isShown = true;
			if (isSignPolling && isSignTimer) {
				_signIn.Start ();
				SignTimer ();
			}
			base.OnAppearing ();
		}

		protected override void OnDisappearing ()
		{
			isShown = false;
			// Invalidates any pending 5-second timer so it returns false on its next tick rather
			// than running while hidden.
			timerVersion++;
			if (isSignPolling && isSignTimer)
				_signIn.Stop ();
			if (_signUserEnum == SignUserEnum.NotSign) {
				SelectSaleAreaPage.RemoveSignDic (_userId);
			}
			base.OnDisappearing ();
		}

		private void Bind()
		{
			AllInterface.Dialog.BackLoadding ("加载中...");
			string url = string.Format ("?token={0}&userId={1}", CurrentUser.User.Token, _userId);
			HttpClient.GetAsync<ServiceBaseModel<SalesSignInModel>> (UrlBind.GetSignUserApi + url, (ServiceBaseModel<SalesSignInModel> result) => {
				AllInterface.Dialog.HideBackLoading ();
				if (result.IsSuccess) {
					// Status code 1 means a check-in already exists and builds the summary; any
					// other code builds the unsigned form.
					if (result.StatusCode == 1) {
						HasSignBind (result.Data);
					} else {
						NoSignBind ();
					}
					// The stay timer started by HasSignBind first fires after a minute, so it
					// compares against this server radius, not the default.
					sginDistance = result.Data.Distance;
				} else {
					AllInterface.Dialog.Toast (result.Error, 2.5);
				}
			}, (error) => {
				AllInterface.Dialog.HideBackLoading ();
				AllInterface.Dialog.Toast ("获取签到信息失败", 2.5);
			}, 15);
		}

		private void Setup()
		{
			// The picker is resolved once and reused. A DependencyService registration takes
			// precedence over the device's own picker.
			if (_mediaPicker != null)
				return;
			var device = Resolver.Resolve<IDevice>();
			_mediaPicker = DependencyService.Get<IMediaPicker>() ?? device.MediaPicker;
		}

		private async void TakePhoto()
		{
			try
			{
				Setup();//初始化相册选项
				var mediaFile = await this._mediaPicker.TakePhotoAsync(new CameraMediaStorageOptions{
					DefaultCamera = CameraDevice.Rear,
					MaxPixelDimension = 400
				});
				photoView.AddImage(ImageSource.FromStream(() => {
					// The stream is rewound each time the image source reads it, so repeated loads
					// show the whole photo.
					mediaFile.Source.Position = 0;
					return mediaFile.Source;
				}));
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// Same flow as TakePhoto but picks from the gallery; any exception leaves the photo view
		/// unchanged.
		/// </summary>
		private async void SelectPhoto()
		{
			try
			{
				Setup();//初始化相册选项
				var mediaFile = await this._mediaPicker.SelectPhotoAsync(new CameraMediaStorageOptions{
					DefaultCamera = CameraDevice.Rear,
					MaxPixelDimension = 400
				});
				photoView.AddImage(ImageSource.FromStream(() => {
					mediaFile.Source.Position = 0;
					return mediaFile.Source;
				}));
			}
			catch (Exception)
			{
			}
		}

		private void NoSignBind()
		{
			noSly = new StackLayout{ Padding = new Thickness (0, 10, 0, 0) };
			//姓名
			noSly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children = {
					new Label{ Text = _userNike, TextColor = Color.FromHex ("3aaaf3"), FontSize = 14 }
				}
			});
			noSly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children = {
					new Label{ Text = "未签到", TextColor = Color.FromHex("919191"), FontSize = 14 }
				}
			});
			noSly.Children.Add (Common.GetLine (1));
			noSly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children={ 
					new Label{ Text = "情况反馈：库存\\陈列\\动销\\客户问题或建议", TextColor = Color.FromHex("777"), FontSize = 14 }}});
			var editEntry = new ExEditor { HeightRequest = 80, Text = string.Empty, TextColor = Color.Black, BackgroundColor = Color.White };
			noSly.Children.Add (editEntry);
			noSly.Children.Add (Common.GetLine (1));
			noSly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children={ 
					new Label{ Text = "图片", TextColor = Color.FromHex("777"), FontSize = 14 }}});
			photoView = new PhotoSimpleScrollView(new Action<PhotoSimpleScrollView>((PhotoSimpleScrollView t) =>
			                                                                        {
				t.BackgroundColor = Color.FromHex("F3F2F3");
				t.IsReadOnly = false;
				t.PhotoCount = 5;
			}));
			noSly.Children.Add(photoView);
			photoView.AddPhotoClickedAction = new Action(() => {
				AllInterface.Dialog.ActionSheet("请选择", new string[] {"拍照", "选择照片"}, new Action<string>((string str) => {
					if(str == "拍照")
						TakePhoto();
					else
						SelectPhoto();
				}), "取消");
			});
			noSly.Children.Add (Common.GetLine (1));

			// Both check-in areas start hidden; only the timer button is visible until the
			// countdown and distance check decide which one to show.
			btn = new Button {
				Text = "签到",
				BackgroundColor = Color.FromHex ("5ba2ee"),
				TextColor = Color.White,
				BorderRadius = 2
			};
			qdSly = new StackLayout { 
				Children = { 
					btn
				},
				Padding = new Thickness (10),
				IsVisible=false
			}; 
			noSly.Children.Add (qdSly); 
			var zyBtn = new Button {
				Text = "自由签到",
				BackgroundColor = Color.FromHex ("cc0001"),
				TextColor = Color.White,
				BorderRadius = 2
			};
			zySly = new StackLayout { 
				Children = { 
					zyBtn
				},
				Padding = new Thickness (10, 0),
				IsVisible=false
			};
			noSly.Children.Add (zySly); 
			jsBtn = new Button {
				Text = "点击计时",
				BackgroundColor = Color.FromHex ("5ba2ee"),
				TextColor = Color.White,
				BorderRadius = 2
			};
			jsSly = new StackLayout { 
				Children = { 
					jsBtn
				},
				Padding = new Thickness (10, 0),
			};
			noSly.Children.Add (jsSly); 

			jsBtn.Clicked += (object sender, EventArgs e) => {
				// Disabled at once so the countdown cannot be started twice from the button.
				jsBtn.IsEnabled = false;
				jsBtn.TextColor = Color.White;
				StartTimer();
			};
			showLab = new Label { 
				TextColor = Color.Black, 
				FontSize = 14,
				Text = string.Empty,
				HorizontalOptions =  LayoutOptions.Center };
			noSly.Children.Add (new StackLayout { 
				Padding = new Thickness (10, 0, 10, 0),
				Children={ 
					showLab
				}});
			stack.Children.Add (noSly);
			// typeId 1 is a location check-in and 2 is a free check-in, matching how HasSignBind
			// labels model.TypeId.
			btn.Clicked += (object sender, EventArgs e) => {
				SginClick(1, editEntry.Text, btn);
			};
			zyBtn.Clicked += (object sender, EventArgs e) => {
				SginClick(2, editEntry.Text, zyBtn);
			};
		}

		private void SginClick(short typeId, string content, Button clickBtn)
		{
			clickBtn.IsEnabled = false;
			AllInterface.Dialog.Loadding ("加载中...");
			// Polling stops even if the submit then fails; only the clicked button is re-enabled
			// for a retry.
			isSignTimer = false;
			//图片
			var imgSources = photoView.GetAddedImageSources ();
			var dic = new Dictionary<string, string> ();
			var streams = new Dictionary<string, Stream> ();
			if (imgSources.Any ()) {
				var token = new System.Threading.CancellationToken ();
				int i = 0;
				// Only stream-backed images are uploaded, keyed file0, file1 and so on; the
				// counter advances only on added files, so the keys have no gaps.
				foreach (var img in imgSources) {
					if (img is StreamImageSource) {
						var streamImg = img as StreamImageSource;
						var stream = AllInterface.Common.GetCompressImage(streamImg.Stream (token).Result, 75, 800, 1280);
						streams.Add ("file" + i, stream);
						i++;
					}
				}
			}
			// Content is URL-escaped, and null is sent as empty. The distance sent is the last
			// polled value.
			string requestUrl = string.Format (UrlBind.AddSignUserApi + "?token={0}&userId={1}&Content={2}&lng={3}&lat={4}&second={5}&typeId={6}&juli={7}",
			                                  CurrentUser.User.Token, _userId.ToString (), Uri.EscapeDataString (content ?? string.Empty), _salesLng, _salesLat, second, typeId, _juli);
			HttpClient.PostImageAsync<ServiceBaseModel<SalesSignInModel>> (requestUrl, dic, streams, (ServiceBaseModel<SalesSignInModel> result) => {
				AllInterface.Dialog.ClosedLoadding ();
				if (result.IsSuccess) {
					// On success the form is removed and replaced by the summary, and location
					// updates stop.
					noSly.Children.Clear ();
					AllInterface.Dialog.Toast ("签到成功", 2.5);
					_signIn.Stop ();
					HasSignBind (result.Data);
					if (_qdLab != null) {
						_qdLab.TextColor = Color.FromHex ("1ab394");
					}
				} else {
					clickBtn.IsEnabled = true;
					AllInterface.Dialog.Toast (result.Error, 2.5);
				}
			}, (error) => {
				clickBtn.IsEnabled = true;
				AllInterface.Dialog.ClosedLoadding ();
				AllInterface.Dialog.Toast ("签到失败", 2.5);
			});
		}

		private void HasSignBind(SalesSignInModel model)
		{
			// The record id is kept so SetTime and SetLeaveTime can refer to this check-in.
			_Id = model.Id;
			_signUserEnum = SignUserEnum.AlreadySign;
			var sly = new StackLayout { Padding = new Thickness (0, 10, 0, 0) };
			var info = new StackLayout{ HorizontalOptions = LayoutOptions.StartAndExpand };
			info.Children.Add (new StackLayout {
				Children={ 
					//姓名
					new Label{ Text = _userNike, TextColor = Color.FromHex ("3aaaf3"), FontSize = 15 }}});
			info.Children.Add(new Label{ Text = "已签到", TextColor = Color.FromHex ("00d507"), FontSize = 14 });
			info.Children.Add (new LorsaliaLabel {
				Html = "<font size=\"4\" color=\"#555555\">签到时间：</font>" + "<font size=\"4\" color=\"black\">" + model.SignTime.ToString("yyyy-MM-dd HH:mm:ss") + "</font>",
				TextColor = Color.FromHex ("555"), FontSize = 14 });
			// TypeId 2 is shown in red as a free check-in; any other value is shown as a location
			// check-in.
			info.Children.Add (new LorsaliaLabel {
				Html = "<font size=\"4\" color=\"#555555\">签到类型：</font>" + "<font size=\"4\" color=\""+ (model.TypeId == 2 ? "#cc0001" : "black") + "\">" + 
					(model.TypeId == 2 ? "自由签到" : "定位签到") + "</font>",
				TextColor = Color.FromHex ("555"), FontSize = 14 });
			sly.Children.Add (new StackLayout {
				Spacing = 0,
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(10, 0, 10, 0),
				Children = {info
					, new StackLayout{
						Children = {
							new LorsaliaImage { Source = "yiqiandao.png" }
						}	
					}
				}
			});
			sly.Children.Add (Common.GetLine (1));
			sly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children={ 
					new Label{ Text = "情况反馈", TextColor = Color.FromHex("777"), FontSize = 14 }}});
			sly.Children.Add (new StackLayout {
				Children={ 
					new Label{ TextColor = Color.Black, FontSize = 14, Text = model.Content }},
				Padding = new Thickness (10, 0)
			});
			sly.Children.Add (Common.GetLine (1));

			sly.Children.Add (new StackLayout {
				Padding = new Thickness (10, 0, 10, 0),
				Children={ 
					new Label{ Text = "图片", TextColor = Color.FromHex("777"), FontSize = 14 }}});
			// The read-only gallery is built only when the record has images; tapping one opens
			// the browser at that index.
			if (model.Images.Any ()) {
				var imgList = new List<ImageSource> ();
				foreach (var img in model.Images) {
					imgList.Add (new UriImageSource{ Uri = new Uri (img) });
				}
				var photoViewHasSign = new PhotoSimpleScrollView(new Action<PhotoSimpleScrollView>((PhotoSimpleScrollView t) =>
				                                                                                   {
					t.BackgroundColor = Color.FromHex("F3F2F3");
					t.IsReadOnly = true;
					t.PhotoCount = 5;
					t.ImageSources = imgList;
				}));
				sly.Children.Add(photoViewHasSign);

				photoViewHasSign.ImageClicked = (LorsaliaImage img, int icount) => {
					AllInterface.Common.ImgBroswerShow (model.Images, icount);
				};
			}

			sly.Children.Add (Common.GetLine (1));

			stack.Children.Add (sly);

			// Only location check-ins track stay and leave. Every minute, being within range
			// reports a stay time; after having been in range, moving out of range reports a leave
			// time once. The list keeps this page while the user is elsewhere, so this timer runs
			// on until the leave is reported and the list drops the page.
			if (model.TypeId == 1) {
				Device.StartTimer (new TimeSpan (0, 1, 0), () => {
					if (isLeft)
						return false;
					_signIn.Start ();
					_juli = (int)_signIn.GetDistance (_lng, _lat);
					// Readings of 0 or below fall into neither branch. Example with a radius of
					// 100: a reading of 60 sends a stay time, and a later 140 sends the leave time
					// once.
					if (_juli > 0 && _juli <= sginDistance) {
						isJuliIn = true;
						SetTime ();
					} else if (_juli > sginDistance && isJuliIn) {
						SetLeaveTime ();
					}
					return true;
				});
			}
		}
	}
}
