/*
 * Builds a menu page whose rows depend on the current user's type, which is read once in the
 * constructor. Types 4, 3 and 2 each add their own set of rows to the inherited stack, and any
 * other type adds no rows. Each row comes from GetStack, which pairs an icon, a label and an arrow
 * and, when tapped, pushes a new page through the shared navigation page. GetLine supplies thin
 * grey separators between rows.
 */
using System;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public class CircleBaseInfo : BasePage
    {
        public CircleBaseInfo()
        {
            showLabel.Text = "我的圈子";
            User user = CurrentUser.GetUser();

            // Type 4 adds its first row without a leading separator, unlike types 3 and 2, which
            // open with GetLine.
            if (user.UserType.Equals(4))
            {
                this.stack.Children.Add(GetStack("我的代理商", "iconfontwodedaili.png",e=>
                {
                    AllInterface.NavigationPage.PushPage(new MyAgent());
                },23));
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("查找代理商", "iconfontzhinenghuaxuanpinicon1.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new SearchAgent());
                }, 23));
            }
            // These checks are separate ifs rather than else-ifs, but a single UserType value can
            // match at most one of them.
            if (user.UserType.Equals(3))
            {
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("我的商家", "iconfontshangjiafuwu.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new MyMerchant());
                }, 23));
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("查找商家", "iconfont85.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new SearchMerchant());
                }, 23));
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("我的厂家", "iconfontshangbaochangjia.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new MyFactory());
                }, 23));
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("查找厂家", "iconfontproject_search.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new SearchFactory());
                }, 23));

            }
            if (user.UserType.Equals(2))
            {
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("我的供应商", "iconfontgongyingshangguanli01.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new MySuppliers());
                }, 23));
                this.stack.Children.Add(GetLine());
                this.stack.Children.Add(GetStack("查找供应商", "iconfontchazhao.png", e =>
                {
                    AllInterface.NavigationPage.PushPage(new SearchSuppliers());
                }, 23));
            }
        }

        /// <summary>
        /// Returns a fixed 40-high horizontal row in which img_height sizes only the left icon,
        /// while the right arrow stays 10 high. With a null action the row gets no ClickAction, so
        /// tapping it does nothing here.
        /// </summary>
        ExStackLayout GetStack(string labelText, string img, Action<object> action = null,double img_height=23)
        {
            ExStackLayout stack = new ExStackLayout { Children = { new LorsaliaImage { Source = img, HeightRequest = img_height }, new Label { Text = labelText, TextColor = Color.FromHex("333"), HorizontalOptions = LayoutOptions.StartAndExpand, VerticalOptions = LayoutOptions.CenterAndExpand, FontSize = 15 }, new LorsaliaImage { Source = "settingcell_arrow.png", HeightRequest = 10, VerticalOptions = LayoutOptions.CenterAndExpand } }, HeightRequest = 40, BackgroundColor = Color.White, Orientation = StackOrientation.Horizontal, Padding = new Thickness(10, 5, 10, 5) };
            if (action != null)
            {
                // The action is always invoked with null, so the callers' lambdas must not rely on
                // their argument.
                stack.ClickAction = () => { action(null); };
            }
            return stack;
        }

        StackLayout GetLine()
        {
            // A one-unit-high strip with no children, used only as a divider between rows.
            return new StackLayout { BackgroundColor = Color.FromHex("e5e7e6"), HeightRequest = 1 };
        }

    }
}
