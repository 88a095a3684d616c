/*
 * Builds a list cell for one customer, and rebuilds its whole view each time the binding context
 * changes. The view has an avatar on the left, the name and address on the right, and a 1-unit
 * separator line below. The avatar uses a locally stored small image when a path can be resolved,
 * and otherwise a placeholder. Tapping the avatar opens the info page for that customer.
 */
using Lorsalia.ZenroLia;
using TwinTechs.Controls;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class SalesAreaOfflineCell : ExFastCell
    {
        public SalesAreaOfflineCell()
        {
        }

        #region 重写属性变化事件

        /// <summary>
        /// 重写属性变化事件
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            #region 绑定数据 完成客户单元格的实例化

            var u = BindingContext as UserServiceModel;

            // A context that is not a UserServiceModel, including null, leaves the previous View
            // in place.
            if (u != null)
            {
                View = GetContent(u);
            }

            #endregion
        }

        #endregion

        #region 获取单元格的内容视图

        /// <summary>
        /// 获取单元格的内容视图
        /// </summary>
        /// <returns></returns>
        private StackLayout GetContent(UserServiceModel u)
        {
            #region 获取UI内容

            var sly = new StackLayout
            {
                Padding = new Thickness(5, 5, 0, 5),
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 50
            };

            //客户头像
            var hearderImage = new LorsaliaImage
            {
                HeightRequest = 50,
                WidthRequest = 50,
                IsCircle = true
            };

            if (!string.IsNullOrEmpty(u.Avatar))
            {
                // A blank path means no local copy is available, so the placeholder is used
                // instead.
                var localPath = AllInterface.DbFile.GetDbFileImage(u.Avatar, DbDownloadImageType.Small);

                if (string.IsNullOrWhiteSpace(localPath))
                {
                    hearderImage.Source = "noproduct.png";
                }
                else
                {
                    hearderImage.Source = new FileImageSource { File = localPath };
                }
            }
            else
            {
                hearderImage.Source = "noproduct.png";
            }

            var fname = new LorsaliaLabel
            {
                TextColor = Color.FromHex("535151"),
                FontSize = 17,
                Text = u.Nike,
                Lines = 1
            };

            // The province, city, area and street parts are joined with no separators and cut to a
            // single line.
            var address = new LorsaliaLabel
            {
                TextColor = Color.FromHex("a8a8a8"),
                FontSize = 14,
                Text = u.ProvinceName+u.CityName+u.AreaName+u.ShouAddress,
                Lines = 1
            };

            sly.Children.Add(hearderImage);

            var infoSly = new StackLayout
            {
                Children =
                {
                    fname,
                    address
                }
            };

            sly.Children.Add(infoSly);

            //添加点击客户头像的事件
            hearderImage.OnClick(() =>
            {
                // The handler captures the u passed to this build, so the page gets the customer
                // the cell showed when the view was created.
                AllInterface.NavigationPage.PushPage(
                      new OfflineUserInfoPage(u));
            });

            #endregion

            // Spacing 0 keeps the separator line directly under the row.
            return new StackLayout
            {
                Children =
                {
                    sly,
                    Common.GetLine(1)
                },
                Spacing = 0
            };
        }

        #endregion
    }
}
