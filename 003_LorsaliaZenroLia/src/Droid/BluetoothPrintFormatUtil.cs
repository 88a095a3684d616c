using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Bluetooth;
using Java.Lang;
using Java.Util;

namespace Lorsalia.ZenroLia.Droid
{
    public class BluetoothPrintFormatUtil
    {
        /// <summary>
        /// Line width, counted in the units returned by getBytesLength.
        /// </summary>
        private static int LINE_BYTE_SIZE = 32;
        private static char SEPARATOR = '$';

        /// <summary>
        /// Shared by every method, and each method clears it first. Calls must not overlap, and
        /// each result must be used before the next call.
        /// </summary>
        private static StringBuffer sb = new StringBuffer();


        /**
         * 根据标题 居中 注意 title 不能超过 16个字符
         * @param title
         * @return
         */
        public static string PrintTitle(string title)
        {
            //清空 sb
            sb.Delete(0, sb.Length());
            // Example: "ABCD" measures 4, giving (32 - 4) / 2 = 14 leading spaces.
            int marginCenterHelfLineLength = (LINE_BYTE_SIZE - getBytesLength(title)) / 2;
            //填充首个居中空格
            for (int i = 0; i < marginCenterHelfLineLength; ++i)
            {
                sb.Append(" ");
            }
            //填充 主体输出信息
            sb.Append(title);
            return sb.ToString();
        }


        /**
         * 以冒号居中 输出 名称：值
         * @param middleMsgMap
         * @return
         */
        public static string printMiddleMsg(List<Tuple<string, string>> middleMsgMap)
        {
            sb.Delete(0, sb.Length());

            string flag = ":";

            // ":" measures 1, so the margin is 15 and a two-character Chinese key (4) gets 11 spaces
            // before it. The separator actually printed is the full-width "：". Each pair ends its
            // line.
            int marginCenterHelfLineLength = (LINE_BYTE_SIZE - getBytesLength(flag)) / 2;
            //填充主体
            foreach (var tuple in middleMsgMap)
            {
                //填充首个居中空格
                for (int i = 0; i < marginCenterHelfLineLength - getBytesLength(tuple.Item1); ++i)
                {
                    sb.Append(" ");
                }
                //填充 主体输出信息
                sb.Append(tuple.Item1 + "：" + tuple.Item2 + "\n");
            }
            return sb.ToString();
        }


        /**
         * 菜单明细 小结
         * @param leftMsgMap 左边零售信息
         * @param rightMsgMap 右边零售信息
         * @return
         */
        public static string printSymmetryMSG(List<Tuple<string, string>> leftMsgMap, List<Tuple<string, string>> rightMsgMap)
        {
            return "";
        }


        /**
         * 菜单明细头部打印
         * @param menuMsgMap
         * @return
         */
        public static string printMenuMSG(List<Tuple<string, string, string>> menuMsgMap)
        {
            //清空 sb
            sb.Delete(0, sb.Length());
            var nameLength = 16;
            var priceLength = 4;
            var name = "商品";
            var price = "数量";
            var count = "单价\n";

            //补齐名称
            while (getBytesLength(name) < nameLength)
            {
                name += " ";
            }

            //补齐价格
            while (getBytesLength(price) < priceLength)
            {
                price += " ";
            }

            sb.Append(name);
            sb.Append(price);
            sb.Append(count);

            int strLength1 = nameLength - 1;

            foreach (var tuple in menuMsgMap)
            {
                bool isLongString = false;
                string menuNameOver = "";
                string menuNameFill = tuple.Item1;
                int menuNamelength = getBytesLength(menuNameFill);


                //排除订单中较长菜单无法换行队首个菜单追加的问题
                //将菜单名称长度控制到 16 以下
                if (menuNamelength > nameLength)
                {
                    isLongString = true;
                    // The cut keeps as many characters as fit in 16 bytes. A 10-character Chinese
                    // name keeps 8 characters here and prints the other 2 on the next line.
                    int cut = 0;
                    while (getBytesLength(tuple.Item1.Substring(0, cut + 1)) <= nameLength)
                    {
                        cut++;
                    }
                    menuNameFill = tuple.Item1.Substring(0, cut);
                    menuNameOver = tuple.Item1.Substring(cut);
                }

                //补齐名称
                while (getBytesLength(menuNameFill) < nameLength)
                {
                    menuNameFill += " ";
                }


                string number = tuple.Item2;
                //补齐价格
                while (getBytesLength(number) < priceLength)
                {
                    number += " ";
                }
                var danPrice = tuple.Item3;
                //填充 主体输出信息
                sb.Append(menuNameFill);
                sb.Append(number);
                // The third value is appended without padding and ends the row.
                sb.Append(tuple.Item3 + "\n");
                if (isLongString)
                {
                    sb.Append(menuNameOver + "\n");
                }
            }
            return sb.ToString();
        }


        /**订单信息
         * 头部打印
         * @param merchantName
         * @param attrbite
         * @return
         */
        public static string PrintOrderInfo(string merchantName, Tuple<string, string, string, string> attrbite)
        {
            //清空 sb
            sb.Delete(0, sb.Length());

            return sb.ToString();
        }

        /**
         * 求字符串数组中最大的字节长度
         *
         * @param msgs
         * @return
         */
        private static int getMaxLength(string[] msgs)
        {
            // Returns 0 for an empty array.
            int maxSize = 0;
            int conSize;
            foreach (var msg in msgs)
            {
                conSize = getBytesLength(msg);
                if (conSize > maxSize)
                {
                    maxSize = conSize;
                }
            }
            return maxSize;
        }


        /**
         * 求字符串的字节长度
         *
         * @param str
         * @return
         */
        private static int getBytesLength(string str)
        {
            // An empty string returns 0, and null throws here.
            if (str.Length == 0)
            {
                return 0;
            }
            // ASCIIEncoding turns every non-ASCII character into '?' (63), so a literal '?' is
            // also counted as 2.
            ASCIIEncoding encoding = new ASCIIEncoding();
            int size = 0;
            byte[] bytes = encoding.GetBytes(str);
            for (int i = 0; i < bytes.Length; i++)
            {
                //非 ASCII 字符编码为“?”，中文按两个字符计算
                if (bytes[i] == 63)
                {
                    size += 2;
                }
                else
                {
                    size++;
                }
            }

            // The byte count on the printer's line, where a Chinese character takes two bytes.
            return size;
        }
    }
  
}
