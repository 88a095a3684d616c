/*
 * Static helpers shared by Xamarin.Forms pages. They pick per-platform values, measure the screen
 * through the device display, wire taps, parse numbers and JSON dates, filter strings, and build
 * small layout pieces. The two GetTapp overloads build tab headers whose tap handlers, attached
 * through BindCommand, recolour labels and slide an underline by a fraction of the screen width.
 * Each header keeps its selected index in local variables captured by its handlers, and the
 * three-tab header also keeps a busy flag there, so every returned grid tracks its own state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// 工具類
	/// </summary>
	public class Common :LorsaliaContentPage
	{
		static Dictionary<string, int> wl;

		public Common ()
		{
		}

		/// <summary>
		/// 獲取指定回調值
		/// </summary>
		/// <returns>The target platform.</returns>
		/// <param name="ios">Ios.</param>
		/// <param name="android">Android.</param>
		public static T GetTargetPlatform<T> (T ios, T android)
		{
			// Any platform other than Android, not only iOS, gets the ios value.
			if (Device.OS == TargetPlatform.Android) {
				return android;
			}
			return ios;
		}

		/// <summary>
		/// 根據平台獲取字體大小
		/// </summary>
		public static Font GetFontSizeTargetPlatform (double ios, double android)
		{
			// Same rule as GetTargetPlatform: only Android uses the android size, and every other
			// platform uses the ios size.
			if (Device.OS == TargetPlatform.Android) {
				return Font.SystemFontOfSize (android);
			}
			return Font.SystemFontOfSize (ios);
		}

		/// <summary>
		/// 流轉換爲字節數組
		/// </summary>
		public static Byte[] StreamToBytes (System.IO.Stream stream)
		{
			// The buffer is sized to the whole stream but filled from the current position. The
			// seek afterwards rewinds to the start so a caller can read the stream again. The
			// stream must support Length and Seek.
			Byte[] bytes = new Byte[stream.Length];
			stream.Read (bytes, 0, bytes.Length);
			stream.Seek (0, System.IO.SeekOrigin.Begin);
			return bytes;
		}

		public static double GetWidth ()
		{
			XLabs.Platform.Device.IDevice m_device = AllInterface.Device;
			// Takes the physical screen width in inches and converts it back into a width-request
			// value through the same display, giving the full screen width in layout units.
			var width = m_device.Display.WidthRequestInInches (m_device.Display.ScreenWidthInches ());
			return width;
		}

		public static double GetHeight ()
		{
			XLabs.Platform.Device.IDevice m_device = AllInterface.Device;
			// Height counterpart of GetWidth, built from the screen height in inches.
			var height = m_device.Display.HeightRequestInInches (m_device.Display.ScreenHeightInches ());
			return height;
		}
		/// <summary>
		/// 綁定點擊事件
		/// </summary>
		/// <param name="view">視圖</param>
		/// <param name="callback">回調</param>
		public static void BindCommand (View view, Action<object> callback)
		{
			// Each call adds another recognizer, so binding the same view twice runs the callback
			// twice per tap. The callback receives the command parameter, which is not set here.
			view.GestureRecognizers.Add (new TapGestureRecognizer { 
				Command = new Command (callback)
			});
		}

		/// <summary>
		/// 字符串轉換爲數字，失敗返回0
		/// </summary>
		/// <param name="num">數字字符串</param>
		public static decimal ReturnNumToStr (string num)
		{
			decimal result = 0;
			// TryParse writes 0 on failure, so "12.5" gives 12.5 while "abc", "" or null give 0.
			// Parsing follows the current culture.
			decimal.TryParse (num, out result);
			return result;
		}

		/// <summary>
		/// 轉換JSON時間戳格式爲普通時間字符串
		/// </summary>
		/// <param name="timeStamp">Time stamp.</param>
		public static string ConvertJsonDateToDateString (string timeStamp, string format = null)
		{
			string result = string.Empty;
			string pattern = @"\d";
			// Keeps the first run of digits, with a minus sign directly before it, so a JSON date
			// such as "/Date(1500000000000)/" becomes 1500000000000 ms. Any offset suffix like
			// "+0800" after that run is ignored.
			var strChars = timeStamp.ToCharArray ();
			StringBuilder timeNumber = new StringBuilder ();

			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex (pattern);
			for (int i = 0; i < strChars.Length; i++) {
				if (r.IsMatch (strChars [i].ToString ())) {
					if (timeNumber.Length == 0 && i > 0 && strChars [i - 1] == '-') {
						timeNumber.Append ('-');
					}
					timeNumber.Append (strChars [i]);
				} else if (timeNumber.Length > 0) {
					break;
				}
			}

			// The epoch has DateTimeKind.Unspecified, which ToLocalTime treats as UTC. So 0 ms
			// becomes midnight UTC at the epoch, shown in the device's local zone.
			DateTime dateTimeStart = new DateTime (1970, 1, 1);
			// If the string holds no digits, timeNumber is empty and long.Parse throws
			// FormatException, and a run too long for a long throws OverflowException. A null
			// timeStamp already fails at ToCharArray.
			long lTime = long.Parse (timeNumber.ToString ());
			dateTimeStart = dateTimeStart.AddMilliseconds (lTime);
			dateTimeStart = dateTimeStart.ToLocalTime ();
			// A null or empty format falls back to "yyyy-MM-dd HH:mm:ss".
			if (!string.IsNullOrEmpty (format)) {
				result = dateTimeStart.ToString (format);
			} else {
				result = dateTimeStart.ToString ("yyyy-MM-dd HH:mm:ss");
			}
			return result;
		}

		/// <summary>
		/// The separator's thickness comes only from its height request, which defaults to 1.
		/// </summary>
		public static StackLayout GetLine (double line = 1)
		{
			StackLayout stack = new StackLayout ();
			stack.BackgroundColor = Color.FromHex ("e5e7e6");
			stack.HeightRequest = line;
			return stack;
		}


		/// <summary>
		/// 2個頭部選項
		/// </summary>
		/// <returns>The tapp.</returns>
		/// <param name="text1">文本1</param>
		/// <param name="text2">文本2</param>
		/// <param name="action1">事件1</param>
		/// <param name="action2">事件2</param>
		public static Grid GetTapp (string text1, string text2, Action action1, Action action2, int sel = 0)
		{
			double width;
			Label lab1;
			Label lab2;
			StackLayout line;

			Grid grit=new Grid(){RowSpacing=0,ColumnSpacing=0,BackgroundColor=Color.White};
			// Row 0 holds the labels at a fixed 38 units; the underline is later placed in row 1,
			// below them.
			grit.RowDefinitions.Add (new RowDefinition { Height = new GridLength (38, GridUnitType.Absolute) });
			// Equal star weights split the width in half.
			grit.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (50, GridUnitType.Star) });
			grit.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (50, GridUnitType.Star) });
			lab1 = new Label () {
				Text = text1,
				TextColor = sel == 0 ? Color.FromHex ("096dc0") : Color.FromHex ("222"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			lab2 = new Label () {
				Text = text2,
				TextColor = sel == 1 ? Color.FromHex ("096dc0") : Color.FromHex ("222"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			// Each label sits inside padded StackLayouts that fill their cell, so the whole cell,
			// not only the text, receives the tap bound later.
			grit.Children.Add(new StackLayout(){HorizontalOptions=LayoutOptions.FillAndExpand,VerticalOptions=LayoutOptions.FillAndExpand,Spacing=0,Children={new StackLayout{Children={lab1 },VerticalOptions=LayoutOptions.FillAndExpand,HorizontalOptions=LayoutOptions.FillAndExpand,Padding=8 } }},0,0);
			grit.Children.Add (new StackLayout () { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Spacing = 0, Children = { new StackLayout { Children = { lab2 }, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 8 } } }, 1, 0);
			// The underline is half the screen width, which is also the distance each animation
			// moves it, so one slide shifts it exactly one column.
			width = AllInterface.Device.Display.WidthRequestInInches (AllInterface.Device.Display.ScreenWidthInches () / 2);
			line = new StackLayout () {
				HeightRequest = 2,
				WidthRequest = width,
				HorizontalOptions = LayoutOptions.Start,
				Padding = new Thickness (5, 0, 5, 0),
				Children = {
					new StackLayout{
						BackgroundColor=Color.FromHex("096dc0"),
						HeightRequest=2
					}
				}
			};
			// Only sel 0 puts the underline in column 0; any other value puts it in column 1.
			if (sel == 0) {
				grit.Children.Add (line, 0, 1);
			} else {
				grit.Children.Add (line, 1, 1);
			}
			// selint is captured by both handlers and holds the current tab for as long as the
			// grid lives.
			var selint = sel;

			//點擊左
			Action<object> left = e => {
				// Tapping the tab that is already selected does nothing.
				if (selint != 0) {
					selint = 0;
					lab1.TextColor = Color.FromHex ("096dc0");
					lab2.TextColor = Color.FromHex ("222");
					// The animation drives d from 0 to width in 16 ms steps over 250 ms, offset
					// from the current TranslationX. For example, after starting at sel 0 and one
					// right tap, the line sits at w, and a left tap slides it back to 0.
					var start = line.TranslationX;
					line.Animate ("removel1", new Animation (new Action<double> ((double d) => {
						line.TranslationX = start - d;
					}), 0, width), 16, 250);
					// The callback runs right away, while the underline is still moving.
					action1.Invoke ();
				}
			};
			//點擊右
			Action<object> right = e => {
				if (selint != 1) {
					selint = 1;
					lab2.TextColor = Color.FromHex ("096dc0");
					lab1.TextColor = Color.FromHex ("222");
					var start = line.TranslationX;
					line.Animate ("removel2", new Animation (new Action<double> ((double d) => {
						line.TranslationX = start + d;
					}), 0, width), 16, 250);
					action2.Invoke ();
				}

			};
			// Children 0 and 1 are the two cells, added before the underline, so these indexes
			// depend on that insertion order.
			BindCommand (grit.Children [0], left);
			BindCommand (grit.Children [1], right);
			return grit;
		}

		/// <summary>
		/// 3個頭部選項
		/// </summary>
		/// <returns>The tapp.</returns>
		/// <param name="text1">文本1.</param>
		/// <param name="text2">文本2.</param>
		/// <param name="text3">文本3.</param>
		/// <param name="action1">Action1.</param>
		/// <param name="action2">Action2.</param>
		/// <param name="action3">Action3.</param>
		public static Grid GetTapp (string text1, string text2, string text3, Action action1, Action action2, Action action3, int sel = 0)
		{
			double width;
			Label lab1;
			Label lab2;
			Label lab3;
			StackLayout line;
			// isfh is 1 while an underline animation runs. Every handler returns early then, so
			// taps during the 250 ms slide are dropped.
			var isfh = 0;
			Grid grit=new Grid(){RowSpacing=0,ColumnSpacing=0,BackgroundColor=Color.White};
			grit.RowDefinitions.Add (new RowDefinition { Height = new GridLength (38, GridUnitType.Absolute) });
			// Star weights 33.3, 33.4 and 33.3 give three near-equal columns.
			grit.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (33.3, GridUnitType.Star) });
			grit.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (33.4, GridUnitType.Star) });
			grit.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (33.3, GridUnitType.Star) });
			lab1 = new Label () { 
				Text = text1, 
				TextColor = sel == 0 ? Color.FromHex ("096dc0") : Color.FromHex ("222"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			lab2 = new Label () {
				Text = text2,
				TextColor= sel == 1 ? Color.FromHex ("096dc0") : Color.FromHex ("222"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			lab3 = new Label () {
				Text = text3,
				TextColor = sel == 2 ? Color.FromHex ("096dc0") : Color.FromHex ("222"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			grit.Children.Add (new StackLayout () { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Spacing = 0, Children = {
					new StackLayout { Children = { lab1 }, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 8 } 
				} }, 0, 0);
			grit.Children.Add (new StackLayout () { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Spacing = 0, Children = { 
					new StackLayout { Children = { lab2 }, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 8 } 
				} }, 1, 0);
			grit.Children.Add (new StackLayout () { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, Spacing = 0, Children = { 
					new StackLayout { Children = { lab3 }, VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = 8 } 
				} }, 2, 0);
			// A third of the screen width, which is the distance between adjacent columns.
			width = AllInterface.Device.Display.WidthRequestInInches (AllInterface.Device.Display.ScreenWidthInches () / 3);
			line = new StackLayout () {
				HeightRequest = 2,
				WidthRequest = width,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness (5, 0, 5, 0),
				Children = {
					new StackLayout{
						BackgroundColor=Color.FromHex("096dc0"),
						HeightRequest=2
					}
				}
			};
			// sel 0 and 1 pick their own columns; any other value goes to column 2.
			if (sel == 0) {
				grit.Children.Add (line, 0, 1);
			} else if (sel == 1) {
				grit.Children.Add (line, 1, 1);
			} else {
				grit.Children.Add (line, 2, 1);
			}
			var selint = sel;
			//點擊左
			Action<object> left = e => {
				if (isfh == 1) {
					return;
				}
				// selint still holds the old tab during the animation, because it is updated only
				// in the finished callback. The tick code uses it to choose how far to move.
				if (selint != 0) {
					isfh = 1;
					lab1.TextColor = Color.FromHex ("096dc0");
					lab2.TextColor = Color.FromHex ("222");
					lab3.TextColor = Color.FromHex ("222");
					var start = line.TranslationX;
					line.Animate ("removel1", new Animation (new Action<double> ((double d) => {
						if (selint == 1) {
							line.TranslationX = start - d;
						} else {
							// Moving from column 2 to column 0 covers two columns: with width w,
							// the line ends at start − 2w.
							line.TranslationX = start - d - d;
						}
					}), 0, width), 16, 250, null, (double d, bool b) => {
						selint = 0;
						isfh = 0;
					});
					action1.Invoke ();
				}
			};
			//點擊中
			Action<object> right = e => {
				if (isfh == 1) {
					return;
				}
				if (selint != 1) {
					isfh = 1;
					lab2.TextColor = Color.FromHex ("096dc0");
					lab1.TextColor = Color.FromHex ("222");
					lab3.TextColor = Color.FromHex ("222");
					var start = line.TranslationX;
					line.Animate ("removel2", new Animation (new Action<double> ((double d) => {
						if (selint == 0) {
							// From column 0 the line moves right by one width; from column 2 it
							// moves left by one.
							line.TranslationX = start + d;
						} else {
							line.TranslationX = start - d;
						}
					}), 0, width), 16, 250, null, (double d, bool b) => {
						selint = 1;
						isfh = 0;
					});
					action2.Invoke ();
				}

			};
			//點擊右
			Action<object> center = e => {
				if (isfh == 1) {
					return;
				}
				if (selint != 2) {
					isfh = 1;
					lab2.TextColor = Color.FromHex ("222");
					lab1.TextColor = Color.FromHex ("222");
					lab3.TextColor = Color.FromHex ("096dc0");
					var start = line.TranslationX;
					line.Animate ("removel3", new Animation (new Action<double> ((double d) => {
						if (selint == 0) {
							// From column 0 the slide covers two widths; from column 1 it covers
							// one.
							line.TranslationX = start + d + d;
						} else {
							line.TranslationX = start + d;
						}
					}), 0, width), 16, 250, null, (double d, bool b) => {
						selint = 2;
						isfh = 0;
					});
					action3.Invoke ();
				}
			};
			// Indexes 0 to 2 are the three cells, added before the underline.
			BindCommand (grit.Children [0], left);
			BindCommand (grit.Children [1], right);
			BindCommand (grit.Children [2], center);
			return grit;
		}

		/// <summary>
		/// 簡易判斷手機號
		/// </summary>
		/// <param name="phone">手機號</param>
		public static bool isPhoneNum (string phone)
		{
			// True when the string is 11 digits starting with 1 and matches any of the three
			// patterns. A null phone makes Regex.IsMatch throw ArgumentNullException.
			if (System.Text.RegularExpressions.Regex.IsMatch (phone, @"^1[3578][01379]\d{8}$") || System.Text.RegularExpressions.Regex.IsMatch (phone, @"^1[34578][01256]\d{8}$") || System.Text.RegularExpressions.Regex.IsMatch (phone, @"^(134[012345678]\d{7}|1[34578][012356789]\d{8})$")) {
				return true;
			} else {
				return false;
			}
		}

		public static string[] GetSmallTypeArray (string cateName)
		{
			// Uses an exact string match; unknown or differently written names fall to the default
			// case.
			switch (cateName) {
			case "本地超市":
				return new string[] { "休闲食品", "饮料酒水", "米面粮油", "特产散货", "果蔬水禽", "蛋奶速冻", "冲调保健", "调味干杂", "文体办公", "家电五金", "家居百货", "洗涤日化", "针纺配饰" };
			case "本地服务":
				return new string[] { "婚庆摄影", "包装装饰", "快递物流", "康体配镜", "汽车服务", "保险安防", "教育培训", "招聘求职", "广告中介", "票务家政", "美发美体", "会计法律", "招商租赁" };
			case "本地专卖":
				return new string[] { "男装专卖", "女装专卖", "鞋类专卖", "母婴玩具", "箱包皮具", "内衣专卖", "美妆日化", "酒庄茶柜", "计生保健", "图书影音", "珠宝饰品", "农林牧渔", "国际品牌" };
			case "电器机械":
				return new string[] { "汽贸汽具", "交通骑具", "手机数码", "电脑办公", "生活电器", "厨房用器", "个护健康", "维修租赁", "照明工业", "健康器材", "机械设备", "仪器安防", "各类配件" };
			case "居家建材":
				return new string[] { "生活日用", "住宅家具", "办公家具", "装饰材料", "涂漆胶料", "陶器石材", "门窗玻璃", "家纺布艺", "文艺古玩", "电工电料", "灯饰照明", "厨房卫浴", "五金设配" };
			case "酒店旅游":
				return new string[] { "连锁酒店", "星级酒店", "经济酒店", "温泉酒店", "公寓旅社", "度假商务", "农家乐院", "旅行社团", "景点门票", "人文艺术", "驴友采摘", "周边旅游", "攀岩探险" };
			case "休闲娱乐":
				return new string[] { "ktv歌舞", "茶水棋牌", "酒水饮吧", "演出赛事", "电影展会", "汗蒸泳池", "足疗按摩", "游乐园类", "温泉洗浴", "密室闯关", "体育竞技", "舞蹈健身", "电玩网吧" };
			case "美食天地":
				return new string[] { "自助餐馆", "地方菜馆", "甜点饮品", "小吃快餐", "西餐料理", "腌卤清真", "烧炖汤锅", "干锅烧烤", "火锅串串", "主题村寨", "海鲜酒楼", "营养早餐", "私房菜馆" };
			default:
				// Callers get an empty array, never null, and each call builds a new array.
				return new string[0];
			}
		}

		/// <summary>
		/// 替換掉字符串中的IMG標籤
		/// </summary>
		/// <returns>The image URL.</returns>
		/// <param name="html">Html.</param>
		public static string ReplaceImgUrl (string html)
		{
			// Null, empty or whitespace-only input returns an empty string.
			if (string.IsNullOrWhiteSpace (html)) {
				return string.Empty;
			}
			// Removes each tag that opens with "<img" in any letter case, up to its first ">". For
			// example, "a<IMG src=x>b" becomes "ab"; other markup stays.
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex (@"\<IMG[^\>]+\>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			html = r.Replace (html, string.Empty);
			return html;
		}
		public static StackLayout GetHead(string labText)
		{
			Label lab = new Label () {
				FontSize=16,
				TextColor=Color.White,
				HorizontalOptions=LayoutOptions.CenterAndExpand,
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Text=labText
			};
			// Only iOS gets 20 units of top padding, inside the fixed 50-unit height.
			double s = Device.OS == TargetPlatform.iOS ? 20 : 0;
			return new StackLayout () {
				BackgroundColor=Color.FromHex("4ca2ea"),
				WidthRequest=Common.GetWidth(),
				Padding = new Thickness (10, s, 10, 0),
				MinimumHeightRequest=50,
				HeightRequest=50,
				Children = {lab}
			};
		}
	}
}
