using System;
using System.Collections.Generic;

namespace Lorsalia.ZenroLia
{
	/// <summary>
	/// The activity and result-code parameters are typed object so the shared code carries no
	/// platform types.
	/// </summary>
	public interface IBluetoothChat
	{

		/// <summary>
		/// 保持活动
		/// </summary>
		/// <param name="activity">Activity</param>
		void SetActivity(object activity);

		/// <summary>
		/// 搜索蓝牙打印机返回值处理
		/// </summary>
		/// <param name="requestCode"></param>
		/// <param name="resultCode"></param>
		/// <param name="data"></param>
		void ActivityResult(int requestCode, object resultCode, object data);

		/// <summary>
		/// 得到的蓝牙集合
		/// </summary>
		/// <returns></returns>
		List<BluetoothModel> GetBluetoothList();

		/// <summary>
		/// 搜索蓝牙打印机
		/// </summary>
		void SreachBluetooth(Action finished);

		/// <summary>
		/// Settable list of printers found by a search, kept apart from GetBluetoothList.
		/// </summary>
		List<BluetoothModel> SreachBluetooths{ get; set; }


		/// <summary>
		/// 蓝牙是否打开
		/// </summary>
		bool IsBluetoothOpen{ get; }

		/// <summary>
		/// 连接蓝牙打印机
		/// </summary>
		/// <param name="bluetooth">蓝牙</param>
		/// <param name="orders"></param>
		/// <param name="saleName"></param>
		void ConnectPrinter(BluetoothModel bluetooth, List<OrderTjModel> orders, string saleName);


		/// <summary>
		/// 连接蓝牙打印机
		/// </summary>
		/// <param name="bluetooth">蓝牙</param>
		/// <param name="printText"></param>
		void ConnectPrinter(BluetoothModel bluetooth, string printText);
	}
}
