/*
 * Builds one customer row for the sales-area list: a round avatar, the nickname, a single-line
 * address, and the distance from the current location when it is known. A row whose Id is -1 shows
 * only an "all customers" caption. When the cell's type id is 1, the name is colored by sign-in
 * state and its label is registered in the page's uLabDic. Tapping the avatar opens the customer's
 * basic information page, and a long press copies the full address to the clipboard.
 */
using System;
using Xamarin.Forms;
using TwinTechs.Controls;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace Lorsalia.ZenroLia
{
    /// <summary>
    /// 销售区域的cell
    /// </summary>
    public class SalesAreaCell: ExFastCell
    {
        /// <summary>
        /// 客户类型
        /// </summary>
        private int _typeId;

        /// <summary>
        /// 销售区域的界面
        /// </summary>
        private SelectSaleAreaPage _page;

        public SalesAreaCell(int typeId, SelectSaleAreaPage page)
        {
            _typeId = typeId;
            _page = page;

            SetViewAction = delegate (object o)
            {
                var u = o as UserInformation;
                View = GetContent(u);
            };

            // The copied address joins province, city, area, circle and street with no separators,
            // the same text the second line shows.
            ItemLongClick = delegate (object obj)
            {
                var u = obj as UserInformation;
                if (u != null)
                {
                    var buff = u.ProvinceName + u.CityName + u.AreaName + u.CircleName + u.ShouAddress;
                    AllInterface.Common.CopyToClipboard(buff);

                    AllInterface.Dialog.Toast("成功复制客户地址", 2.5D);
                }
            };
        }

        /// <summary>
        /// 获取界面上的内容
        /// </summary>
        /// <param name="u"></param>
        private StackLayout GetContent(UserInformation u)
        {
            StackLayout stackLayout, ret = new StackLayout();

            stackLayout = new StackLayout()
            {
                Padding = new Thickness(5, 5, 0, 5),
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50
            };

            // Id -1 marks the "all customers" entry, which gets a centered caption and divider but
            // no avatar, address or tap handler.
            if (u.Id == -1)
            {
                stackLayout.Children.Add(new Label()
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Text = "全部客户",
                    FontSize = 17,
                    TextColor = Color.Black,
                });

                ret = new StackLayout() { Spacing = 0 };
                ret.Children.Add(stackLayout);
                ret.Children.Add(Common.GetLine());

                return ret;
            }

            var img = new LorsaliaImage()
            {
                HeightRequest = 50,
                WidthRequest = 50,
                Source = u.Avatar,
                IsCircle = true
            };

            ret = new StackLayout();
            ret.Children.Add(img);

            // The avatar stack is kept under its own name because ret is reused for other stacks
            // below; the click handler is attached to it later.
            var headViewContainer = ret;

            var lb = new LorsaliaLabel()
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = u.Nike,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Lines = 1
            };

            // Sign-in coloring and registration apply only to type 1 lists. Other types keep the
            // default grey name.
            if (_typeId == 1)
            {
                // Only the first label for a customer Id is stored, so a later rebuild of the same
                // row does not replace the page's entry.
                if (!_page.uLabDic.ContainsKey(u.Id))
                {
                    _page.uLabDic.Add(u.Id, lb);
                }

                if (u.IsSign)
                {
                    lb.TextColor = Color.FromHex("1ab394");
                }
                else
                {
                    lb.TextColor = Color.Red;
                }
            }

            var lb2 = new LorsaliaLabel()
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = u.ProvinceName + u.CityName + u.AreaName + u.CircleName + u.ShouAddress,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Lines = 1
            };

            stackLayout.Children.Add(headViewContainer);

            ret = new StackLayout() { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
            // A negative distance means no distance text; the name then sits alone above the
            // address.
            var distance = (int)AllInterface.MapLocation.GetDistance(u.Longitude, u.Latitude);
            if (distance < 0)
            {
                ret.Children.Add(lb);
            }
            else
            {
                string str = string.Empty;
                // Over 1000 the value is shown in kilometres, rounded to one decimal: 2360 becomes
                // 2.36 and then "2.4公里". Exactly 1000 or less stays in metres, as "1000米".
                if (distance > 1000)
                {
                    var tempDouble = (decimal)distance / 1000;
                    str = "距离约" + Math.Round(tempDouble, 1) + "公里";
                }
                else
                {
                    str = "距离约" + distance + "米";
                }

                // dsView holds the outer vertical stack while ret briefly becomes the horizontal
                // row that puts the name and the distance side by side.
                var dsView = ret;
                ret = new StackLayout() { Spacing = 2, Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.FillAndExpand, Padding = new Thickness(0, 0, 5, 0) };
                ret.Children.Add(lb);
                ret.Children.Add(new Label
                {
                    Text = str,
                    TextColor = Color.Red,
                    FontSize = 12,
                    HorizontalOptions = LayoutOptions.End,
                    VerticalOptions = LayoutOptions.CenterAndExpand
                });
                dsView.Children.Add(ret);
                ret = dsView;
            }

            // Here ret is the outer vertical stack in both cases, so the address goes under the
            // name.
            ret.Children.Add(lb2);
            stackLayout.Children.Add(ret);

            // Only the avatar opens the information page; the rest of the row is left to the
            // list's own tap and long-press handling.
            LorsaliaExpand.OnClick(headViewContainer, () =>
            {
                AllInterface.NavigationPage.PushPage(new BasicInformationShow(u.Id, string.Empty));
            });

            ret = new StackLayout() { Spacing = 0 };
            ret.Children.Add(stackLayout);
            ret.Children.Add(Common.GetLine());

            return ret;
        }
    }
}
