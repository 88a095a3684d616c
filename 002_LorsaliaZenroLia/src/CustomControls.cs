/*
 * Declares two plain types with no behaviour of their own: a ScrollView subclass that only carries
 * a pull-to-refresh command and a refreshing flag, and a Bluetooth device record whose
 * iOSPeripheral holds a platform object when no MAC address is available.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class RefreshScrollView : ScrollView
    {
        public RefreshScrollView()
        {

        }

        public ILorsaliaCommand PullToDownRefresCommand { get; set; }

        public bool IsPullToRefreshing { get; set; }
    }

    public class BluetoothModel
    {
        public BluetoothModel()
        { }
        /// <summary>
        /// 蓝牙设备名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 蓝牙设备MAC地址
        /// </summary>
        public string Address { get; set; }

        public short Type { get; set; }

        /// <summary>
        /// iOS无法获取蓝牙mac地址，所以添加这个
        /// </summary>
        public object iOSPeripheral { get; set; }
    }
}
