using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;
namespace Lorsalia.ZenroLia
{
	public interface ICommon
	{
		/// <summary>
		/// Get width of device
		/// </summary>
		/// <returns>width</returns>
		int DeviceWidth {get;}

		/// <summary>
		/// Get height of device
		/// </summary>
		/// <returns>height</returns>
		int DeviceHeight {get;}

		/// <summary>
		/// Takes two doubles and returns a double; the meaning of the arguments is not stated here.
		/// </summary>
		double GetJuLi(double x, double y);

		/// <summary>
		/// 加载扫码界面
		/// </summary>
		/// <param name="view"></param>
		void SaoMa(ContentPage view);
		

		/// <summary>
		/// 加载扫码界面
		/// </summary>
		/// <param name="view"></param>
		/// <param name="uType">
		///  1 store
		///  2 client
		///  3 good 
		/// </param>
		void BarCode(Page view, int uType);


		/// <summary>
		/// 新扫码界面
		/// </summary>
		/// <returns>The bar code.</returns>
		Task<string> NewBarCode();

		/// <summary>
		/// 是否连接网络
		/// </summary>
		bool IsNetworking();

		/// <summary>
		/// 获取IP地址。
		/// </summary>
		/// <returns>The i.</returns>
		string GetIp();

		/// <summary>
		/// Opens the URL.
		/// </summary>
		/// <param name="url">URL.</param>
		void openUrl(string url);

		/// <returns>The lat.</returns>
		double Lat();

		/// <returns>The long.</returns>
		double Long();

		void LoadMap();
		void callPhone(string phone);

		//支付宝支付接口
		void AliPay(string orderInfo, Action<int> finishAction, object activity = null);

		//求两个坐标之间的距离
		string getDis(double lon1, double lat1, double lon2, double lat2);

		/// <summary>
		/// Overload with an int quality; the overload below takes short, so calls with a literal
		/// int pick this one.
		/// </summary>
		Stream GetCompressImage(Stream imageStream, int quality);

		bool IsWifi();


		string GetAppVersion();


		/// <summary>
		/// Defaults to quality 75 with a cap of 800 by 1280; all optional, so a call with only a
		/// stream binds here.
		/// </summary>
		Stream GetCompressImage(Stream imageStream, short quantity = 75, int maxWidth = 800, int maxHeight = 1280);

		void Printer(string text);

		void ImgBroswerShow(string[] urls, int position);

		void CopyToClipboard(string text);

		string GetPhoneModel();

		string GetOsVersion();

		bool IsPad ();
	}
}
