/*
 * Wraps the device's default Bluetooth adapter so the app can turn Bluetooth on, list bonded
 * devices, discover unbonded ones and send receipt text to a printer. SetActivity must be called
 * first: it stores the activity that every Toast, receiver registration and enable request uses,
 * then asks the user to turn Bluetooth on if it is off. The result of that request comes back
 * through ActivityResult, which the host activity has to forward, and it sets the open flag that
 * GetBluetoothList checks. SreachBluetooth fills SreachBluetooths through the nested Receiver and
 * calls the given callback when discovery ends. ConnectPrinter builds text with
 * BluetoothPrintFormatUtil and sends it once through a BluetoothHelper connection.
 */
using System.Collections.Generic;

using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System.Linq;
using System;
using Java.Lang;
/// <summary>
/// 蓝牙打印
/// </summary>
namespace Lorsalia.ZenroLia.Droid
{
    public class BluetoothChat : IBluetoothChat
    {
        //蓝牙工具
        private BluetoothAdapter bluetoothAdapter;

        /// <summary>
        /// 蓝牙是否打开
        /// </summary>
        private bool _isBluetoothOpen;

        /// <summary>
        /// 上下文
        /// </summary>
        public Activity _activity;

        /// <summary>
        /// 是否4.0
        /// </summary>
        private bool IsBluetoothLe = false;

        /// <summary>
        /// 日志记录
        /// </summary>
        static Action<string> logger;

        private const string TAG = "luetoothChat";

        private const bool Debug = true;

        // Message types sent from the BluetoothChatService Handler
        public const int MESSAGE_STATE_CHANGE = 1;
        public const int MESSAGE_READ = 2;
        public const int MESSAGE_WRITE = 3;
        public const int MESSAGE_DEVICE_NAME = 4;
        public const int MESSAGE_TOAST = 5;

        // Key names received from the BluetoothChatService Handler
        public const string DEVICE_NAME = "设备名：";
        public const string TOAST = "toast";

        // Intent request codes
        private const int REQUEST_CONNECT_DEVICE = 1;
        private const int REQUEST_ENABLE_BT = 2;

        /// <summary>
        /// The adapter is read once here and is null on devices without Bluetooth, which every
        /// public method checks before use.
        /// </summary>
        public BluetoothChat()
        {
            // 获取默认蓝牙适配器
            this.bluetoothAdapter = BluetoothAdapter.DefaultAdapter;

            SreachBluetooths = new List<BluetoothModel>();

        }

        /// <summary>
        /// 设备是否支持蓝牙
        /// </summary>
        public bool IsBluetoothAdapter
        {
            get { return this.bluetoothAdapter != null; }
        }

        public bool IsBluetoothOpen
        {
            get { return this._isBluetoothOpen; }
        }

        public List<BluetoothModel> SreachBluetooths { get; set; }

        /// <summary>
        /// 安卓页面对象
        /// </summary>
        /// <param name="activity"></param>
        public void SetActivity(object activity)
        {
            _activity = (Activity)activity;

            // When the adapter exists, Start overwrites this flag with the adapter's real enabled
            // state, so it only stays set when there is no adapter.
            if (_activity.PackageManager.HasSystemFeature("android.hardware.bluetooth_le"))
            {
                _isBluetoothOpen = true;
            }

            // 打开蓝牙
            this.Start();
        }

        //打开蓝牙
        private void Start()
        {
            // Check that the phone supports Bluetooth and that it's turned on
            if (bluetoothAdapter == null)
            {
                Toast.MakeText(_activity, "当前设备不支持蓝牙", ToastLength.Short).Show();
                return;
            }

            if (!this.bluetoothAdapter.IsEnabled)
            {
                this._isBluetoothOpen = false;
                // Turn on bluetooth if needed
                var intent = new Intent(BluetoothAdapter.ActionRequestEnable);
                // The system shows the enable dialog, and the answer arrives later through
                // ActivityResult with this request code, so the flag stays false until then.
                _activity.StartActivityForResult(intent, REQUEST_ENABLE_BT);
            }
            else
            {
                this._isBluetoothOpen = true;
            }
        }

        /// <summary>
        /// 蓝牙启动返回
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="resultCode"></param>
        /// <param name="data"></param>
        public void ActivityResult(int requestCode, object resultCode, object data)
        {
            var result = (Result)resultCode;
            // Only the enable request is handled, and only Result.Ok opens the flag; a cancel or
            // any other result leaves Bluetooth marked closed.
            switch (requestCode)
            {
                case REQUEST_ENABLE_BT:
                    if (result == Result.Ok)
                    {
                        _isBluetoothOpen = true;
                    }
                    else
                    {
                        _isBluetoothOpen = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// 返回用户配对列表
        /// </summary>
        /// <returns></returns>
        public List<BluetoothModel> GetBluetoothList()
        {
            var list = new List<BluetoothModel>();

            // Returns an empty list, never null, when there is no adapter or Bluetooth is off, so
            // callers can iterate without checks.
            if (!IsBluetoothAdapter || !IsBluetoothOpen)
            {
                return list;
            }

            var pairedDevices = this.bluetoothAdapter.BondedDevices;
            if (pairedDevices.Count > 0)
            {
                foreach (var device in pairedDevices)
                {
                    
                    // Type 1 marks a bonded device; Receiver uses Type 2 for unbonded devices
                    // found by discovery.
                    list.Add(new BluetoothModel()
                    {
                        Name = device.Name,
                        Address = device.Address,
                        Type = 1
                    });
                }
            }
            return list;
        }

        /// <summary>
        /// 搜索新设备
        /// </summary>
        public void SreachBluetooth(Action finished)
        {
            // Without an adapter the callback still runs, synchronously, so a caller waiting for
            // the search to end is released.
            if (!IsBluetoothAdapter)
            {
                if(finished!=null)
                    finished();
                return;
            }

            // Results of an earlier search are dropped; Receiver appends new entries as
            // ActionFound broadcasts arrive.
            SreachBluetooths.Clear();
            Receiver receiver = new Receiver(this._activity, this, finished);
            IntentFilter intent = new IntentFilter(BluetoothDevice.ActionFound);
            // One receiver instance is registered for three actions, and a single
            // UnregisterReceiver call removes it from all of them.
            _activity.RegisterReceiver(receiver, intent);
            intent = new IntentFilter(BluetoothAdapter.ActionDiscoveryFinished);
            _activity.RegisterReceiver(receiver, intent);
            intent = new IntentFilter(BluetoothAdapter.ActionDiscoveryStarted);
            _activity.RegisterReceiver(receiver, intent);
            // Cancelling a running scan can send a finished broadcast to the new receiver;
            // Receiver ignores it until it has seen ActionDiscoveryStarted.
            if (this.bluetoothAdapter.IsDiscovering)
            {
                this.bluetoothAdapter.CancelDiscovery();
            }
            // When discovery can't start, the receiver is removed here and the callback runs
            // directly, because Receiver would never reach its finish branch.
            if (!this.bluetoothAdapter.StartDiscovery())
            {
                _activity.UnregisterReceiver(receiver);
                if (finished != null)
                    finished();
            }
        }
        

        /// <summary>
        /// Prints one receipt for the orders: per order the buyer as title, the goods table, the
        /// total and the salesperson.
        /// </summary>
        public void ConnectPrinter(BluetoothModel bluetooth, List<OrderTjModel> orders, string saleName)
        {
            var text = new System.Text.StringBuilder();
            foreach (var order in orders)
            {
                text.Append(BluetoothPrintFormatUtil.PrintTitle(order.UserNike) + "\n");
                // A null goods list counts as empty; each good becomes a (title, quantity, price)
                // tuple, which printMenuMSG lays out in its columns.
                var goods = (order.UsersOrderGoods ?? new List<UsersOrderGood>()).Select(g => Tuple.Create(g.GoodTitle, g.GoodNum.ToString(), g.GoodPrice.ToString("G0"))).ToList();
                text.Append(BluetoothPrintFormatUtil.printMenuMSG(goods));
                text.Append("总价：" + order.Price.ToString("F2") + "\n");
                // The trailing newlines leave blank lines between one order and the next.
                text.Append("业务员：" + saleName + "\n\n\n\n\n");
            }
            // The text for all orders goes out over a single connection.
            ConnectPrinter(bluetooth, text.ToString());
        }

        public void ConnectPrinter(BluetoothModel bluetooth,string printText)
        {
            if (bluetoothAdapter == null)
            {
                Toast.MakeText(_activity, "当前设备不支持蓝牙", ToastLength.Short).Show();
                return;
            }
            // Captured by the callbacks, this flag limits sending to once per call, even if the
            // first callback fires more than once.
            bool isPriter = false;
            var helper = new BluetoothHelper();
            helper.Init((message, state) =>
            {
                AllInterface.Dialog.HideBackLoading();

                // On any later call of this callback the helper is only stopped, so the text is
                // never sent twice.
                if (isPriter)
                {
                    helper.Stop();
                    return;
                }
                isPriter = true;
                helper.SendMessage(new Java.Lang.String(printText));
                helper.Stop();
            }, message =>
            {
                
            }, message =>
            {
                // The failure toast shows only if nothing was sent; in both cases the loading
                // indicator is hidden and the helper stopped.
                if (!isPriter)
                {
                    AllInterface.Dialog.Toast("连接失败", 2.5);
                }
                AllInterface.Dialog.HideBackLoading();

                helper.Stop();
                
               
            });

            // Connect is issued after Init has registered all three callbacks, so they are in
            // place before any result arrives.
            helper.Connect(bluetooth.Address);
        }

        /// <summary>
        /// A fresh receiver is made for each search, so its started flag and callback belong to
        /// that search only.
        /// </summary>
        public class Receiver : BroadcastReceiver
        {
            private Activity _chat;
            private BluetoothChat _blue;
            private Action _finised;
            /// <summary>
            /// Set by ActionDiscoveryStarted and checked when ActionDiscoveryFinished arrives.
            /// </summary>
            private bool _started;
            public Receiver(Activity chat, BluetoothChat blue, Action finised)
            {
                _chat = chat;
                _blue = blue;
                _finised = finised;
            }



            public override void OnReceive(Context context, Intent intent)
            {

                string action = intent.Action;
                if (BluetoothAdapter.ActionDiscoveryStarted == action)
                {
                    _started = true;
                }
                // 搜索到了一个设备
                else if (BluetoothDevice.ActionFound == action)
                {
                    BluetoothDevice dev = (BluetoothDevice)intent.GetParcelableExtra(BluetoothDevice.ExtraDevice);
                    // Bonded devices are skipped, so this list does not repeat what
                    // GetBluetoothList returns.
                    if (dev.BondState != Bond.Bonded)
                        _blue.SreachBluetooths.Add(new BluetoothModel()
                        {
                            Name = dev.Name,
                            Address = dev.Address,
                            Type = 2
                        });
                }
                // 搜索完毕
                else if (BluetoothAdapter.ActionDiscoveryFinished == action)
                {
                    // A finish that arrives before this receiver's own scan has started is ignored.
                    if (!_started)
                        return;
                    // The receiver unregisters itself before calling back, so later discovery
                    // broadcasts can't trigger the callback again.
                    _chat.UnregisterReceiver(this);
                    if (_finised != null)
                        _finised();
                }
            }
        }
    }
}
