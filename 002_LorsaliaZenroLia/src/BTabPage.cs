namespace Lorsalia.ZenroLia {
    using System;
    using System.Collections.Generic;
    using Xamarin.Forms;
	/// <summary>
	/// Shared static settings for the tab bar: colours as hex strings like "#832262", tab callbacks
	/// and the list of tab pages.
	/// </summary>
	public class BTabPage
	{
		/// <summary>
		/// The static constructor makes sure TabPageList is never null before any page is added.
		/// </summary>
		static BTabPage(){
			TabPageList = new List<ShowTabPage> ();
		}
		public BTabPage ()
		{
		}
		/// <summary>   
		/// 标题栏背景颜色，string 16进制形如 "#832262" 。 
		/// </summary>    
		/// <value>The color of the bar background.</value>
		public static string BarBackgroundColor { set; get; }
		/// <summary>
		/// 选中Item的颜色，string 16进制
		/// </summary>
		/// <value>The color of the item selected.</value>
		public static string ItemSelectedColor{ set; get; }
		/// <summary>
		/// Occurs when tab button selected. 点击Tab的回调
		/// </summary>
		public static Action<int> TabSelected { set; get; }

		/// <summary>
		/// Occurs when tab icon selected. 切换Tab
		/// </summary>
		public static Action<int> ChangeTab { set; get; }
		/// <summary>
		/// Gets or sets the tab list page.
		/// </summary>
		/// <value>The tab list page.</value>
		public static List<ShowTabPage> TabPageList {  get; private set; }
	}
	/// <summary>
	/// One tab: icon paths for normal and selected state, the tab text and a message count,
	/// documented as at most 100.
	/// </summary>
	public class ShowTabPage : ExContentPage
	{
		public ShowTabPage(){

		}
		/// <summary>
		/// Tab图标的文件路径
		/// </summary>
		/// <value>The ico source.</value>
		public string IcoSrc { set; get; }
		/// <summary>
		/// 选中状态下的Tab图标的文件路径
		/// </summary>
		/// <value>The seleced ico source.</value>
		public string SelecedIcoSrc{ set; get; }
		/// <summary>
		/// Tab项的消息数量, 最大为100
		/// </summary>
		/// <value>The message number.</value>
		public int MsgNum { set; get; }
		/// <summary>
		/// Gets or sets the tab text.
		/// </summary>
		/// <value>The name.</value>
		public string Name{ set;get; }
	}


}
