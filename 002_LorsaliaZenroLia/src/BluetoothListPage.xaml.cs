/*
 * Lists Bluetooth devices and, when one is tapped, connects to it through the platform
 * IBluetoothChat service and sends it a plain-text receipt built from the given orders. The
 * constructor resolves the service and wires a header button to SreachDevice. OnCreate must run
 * first so the service receives the Activity, and it fills the known-device list when Bluetooth is
 * already on. OnActivityResult forwards the result to the service and binds the list if that has
 * not happened yet. GetPrintText builds the receipt, printMenuMSG lays out its goods columns, and
 * both measure widths through getBytesLength.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Lorsalia.ZenroLia
{
    public partial class BluetoothListPage : BaseContentPage
    {
        /// <summary>
        /// Platform Bluetooth service resolved in the constructor; every device list, search and
        /// print call on this page goes through it.
        /// </summary>
        IBluetoothChat bChant;

        public BluetoothListPage(List<OrderTjModel> orderList, bool isReturn = false)
        {
            InitializeComponent();
            baseHeaderView.SetTitle("蓝牙打印");
            _orderList = orderList;
            // isReturn switches the buyer label in GetPrintText to the return-unit label.
            this.isReturn = isReturn;
            var rightBtn = new ExButton()
            {
                Text = "搜索设备",
                TextColor = Color.White,
                FontSize = 13,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
            };
            baseHeaderView.AddRightView(rightBtn);
            // SreachDevice guards itself with isSreach, so taps while a search is running do
            // nothing.
            rightBtn.Clicked += (sender, e) =>
            {
                SreachDevice();
            };
            bChant = DependencyService.Get<IBluetoothChat>();
            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS the label gets trailing spaces, which pad it inside the header.
                rightBtn.Text = "搜索设备   ";
            }

        }

        /// <summary>
        /// True while a search runs; set in SreachDevice and cleared in its completion callback.
        /// </summary>
        bool isSreach;
        /// <summary>
        /// Set when OnCreate binds the known-device list, so OnActivityResult does not add the same
        /// rows a second time.
        /// </summary>
        bool isLoad;
        public override void OnCreate()
        {
            // The Activity is handed to the service before any other call on it here.
            bChant.SetActivity(Activity);
            if (Device.OS == TargetPlatform.iOS)
            {
                // On iOS, results of an earlier search still held by the service are also shown in
                // the known-device list.
                if (bChant.SreachBluetooths.Count > 0)
                {
                    foreach (var item in bChant.SreachBluetooths)
                    {
                        alerdyDeviceSly.Children.Add(GetItem(item));
                    }
                }
            }
            // When Bluetooth is off, the list stays empty until OnActivityResult sees it turned
            // on.
            if (bChant.IsBluetoothOpen)
            {
                isLoad = true;
                Bind();
            }
        }

        /// <summary>
        /// Appends one row per device returned by the service; it does not clear the layout first,
        /// so each call adds rows on top of those already there.
        /// </summary>
        void Bind()
        {
            var list = bChant.GetBluetoothList();
            foreach (var item in list)
            {
                alerdyDeviceSly.Children.Add(GetItem(item));
            }
        }

        /// <summary>
        /// Builds a 40-high row with the icon and name on top and a 1-high grey line below; the
        /// label's StyleId carries the device address.
        /// </summary>
        StackLayout GetItem(BluetoothModel model)
        {
            var all = new ExStackLayout()
            {
                HeightRequest = 40,
                Spacing = 0,
            };
            var left = new StackLayout()
            {
                Children =
                    {
                        new LorsaliaImage()
                        {
                            HeightRequest = 30,
                            Source="lanya.png"
                        },
                    new Label ()
                    {
                        Text = model.Name,
                        StyleId = model.Address,
                        TextColor = Color.Black,
                        FontSize = 16,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                    }
                    },
                Padding = new Thickness(10, 0),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };
            all.Children.Add(left);
            // left is reused for the separator line, since the first layout has already been
            // added.
            left = new StackLayout()
            {
                HeightRequest = 1,
                BackgroundColor = Color.FromHex("d6d3d3"),
            };
            all.Children.Add(left);

            // The receipt text is built at tap time, after the connecting dialog is shown, and is
            // handed to ConnectPrinter together with the tapped device.
            all.ClickAction = () =>
            {
                AllInterface.Dialog.BackLoadding("连接中...");
                var msg = GetPrintText();
                bChant.ConnectPrinter(model, msg);
            };
            return all;
        }

        void SreachDevice()
        {
            if (isSreach) return;
            isSreach = true;
            loadSly.IsVisible = true;
            // Earlier search rows are removed before the new search starts.
            sreachDeviceSly.Children.Clear();
            // Runs when the service finishes searching: hides the spinner, allows a new search and
            // adds a row for each found device.
            bChant.SreachBluetooth(() =>
            {
                loadSly.IsVisible = false;
                isSreach = false;
                if (Device.OS == TargetPlatform.iOS)
                {
                    sreachDeviceSly.Children.Clear();
                }
                foreach (var item in bChant.SreachBluetooths)
                {
                    sreachDeviceSly.Children.Add(GetItem(item));
                }
            });
        }

        public override void OnActivityResult(int requestCode, object resultCode, object data)
        {
            bChant.ActivityResult(requestCode, resultCode, data);
            // If Bluetooth is still off, nothing is bound.
            if (!bChant.IsBluetoothOpen) return;
            if (!isLoad)
            {
                Bind();
            }
        }


        List<OrderTjModel> _orderList;
        bool isReturn;
        /// <summary>
        /// Builds one block per order, in this order: the order user name between dashes, buyer,
        /// address, phone, an optional salesperson line, the goods table, the total with two
        /// decimals, the remark and five line breaks. An empty order list yields an empty string.
        /// </summary>
        public string GetPrintText()
        {
            string text = string.Empty;
            foreach (var order in _orderList)
            {
                text += "----------" + order.OrderUserNike + "----------\n";
                text += (isReturn ? "退货单位：" : "购买单位：") + order.UserNike + "\n";
                text += "地址：" + order.Addreess + "\n";
                text += "电话：" + order.MovePhone + "\n";
                if (order.IsSales)
                {
                    text += "业务员：" + order.SalesName + "\n";
                }
                text += "----------------------------------------------\n";
                var goods = new List<Tuple<string, string, string>>();
                foreach (var good in order.UsersOrderGoods)
                {
                    // An attribute, when present, is appended to the name in brackets, and
                    // quantity and price become strings for printMenuMSG.
                    var title = good.GoodTitle + (string.IsNullOrEmpty(good.GoodsAttribte) ? string.Empty : "(" + good.GoodsAttribte + ")");
                    goods.Add(new Tuple<string, string, string>(title, good.GoodNum.ToString(), good.GoodPrice.ToString("G0")));
                }
                text += printMenuMSG(goods);
                text += "----------------------------------------------\n";
                text += "总价：" + order.Price.ToString("F2") + "\n";
                text += "----------------------------------------------\n";
                text += order.BeiZhu;
                text += "\n\n\n\n\n";
            }
            return text;
        }

        /// <summary>
        /// Left-pads a title so it sits centred in a 32-wide line. A width of 10 gives rest 22 and
        /// 11 spaces. Widths of 31 or more come back unchanged.
        /// </summary>
        string GetTitle(string title)
        {
            int len = getBytesLength(title);
            if (len >= 31)
            {
                return title;
            }
            int rest = 32 - len;
            int half = rest / 2;
            string space = string.Empty;
            for (int i = 0; i < half; i++)
            {
                space += " ";
            }
            return space + title;
        }

        /// <summary>
        /// Builds a table with the name padded to width 16, the quantity padded to 4 and then the
        /// price, one line per item after the header line.
        /// </summary>
        public string printMenuMSG(List<Tuple<string, string, string>> menuMsgMap)
        {
            StringBuilder str = new StringBuilder();
            int menuMaxLen = 16;
            int numMaxLen = 4;

            string atitle = "商品";
            string amount = "数量";
            string price = "单价\n";

            //标题
            while (getBytesLength(atitle) < menuMaxLen)
            {
                atitle += " ";
            }
            while (getBytesLength(amount) < numMaxLen)
            {
                amount += " ";
            }

            str.Append(atitle);
            str.Append(amount);
            str.Append(price);

            int lastLen = menuMaxLen - 1;
            foreach (var item in menuMsgMap)
            {

                bool isAdd = false;
                string atitle1 = item.Item1;
                string atitle2 = string.Empty;
                var anum = getBytesLength(atitle1);
                // A name wider than 16 units is cut at 16 characters, not width units, and the
                // remainder is printed on its own line below the row.
                if (anum > menuMaxLen)
                {
                    isAdd = true;
                    atitle1 = item.Item1.Substring(0, menuMaxLen);
                    atitle2 = item.Item1.Substring(menuMaxLen);
                }

                // getBytesLength rounds its result, so a single space does not always raise the
                // width by one; the loop keeps padding until the width reaches 16.
                while (getBytesLength(atitle1) < menuMaxLen)
                {
                    atitle1 += " ";
                }

                string pnum = item.Item2;
                while (getBytesLength(pnum) < numMaxLen)
                {
                    pnum += " ";
                }

                string pprice = item.Item3;

                str.Append(atitle1);
                str.Append(pnum);
                str.Append(item.Item3 + "\n");

                if (isAdd)
                {
                    str.Append(atitle2 + "\n");
                }
            }
            return str.ToString();
        }



        /// <summary>
        /// Estimates printed width. ASCII encoding turns each non-ASCII character into '?', which
        /// counts 2, as does a literal '?'; every other character counts 1. The total is halved
        /// with integer division and raised by one when the half is odd. "商品" counts 4, halves to 2
        /// and returns 2; "abc" counts 3, halves to 1, which is odd, and returns 2. An empty string
        /// returns 0, and null throws at str.Length.
        /// </summary>
        private int getBytesLength(string str)
        {
            if (str.Length==0)
            {
                return 0;
            }
            System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("ASCII");
            int count = 0;
            byte[] b = encoding.GetBytes(str);
            for (int i = 0; i < b.Length; i++)
            {
                if (b[i] == '?')
                {
                    count = count + 2;
                }
                else
                {
                    count++;
                }
            }
            double dCount = count / 2;
            if(dCount % 2 > 0)
            {
                return (int)dCount + 1;
            }
            return (int)dCount;
        }
        /// <summary>
        /// Returns the largest getBytesLength among msgs, or 0 for an empty array.
        /// </summary>
        private int getMaxLength(string[] msgs)
        {
            int maxLength = 0;
            int strLength;

            foreach(string item in msgs)
            {
                strLength = getBytesLength(item);
                if (strLength > maxLength)
                {
                    maxLength = strLength;
                }
            }

            return maxLength;
            }
        }
}
