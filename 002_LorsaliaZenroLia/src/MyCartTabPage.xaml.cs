/*
 * Builds the cart page from the current user: IsSale users get one MyCartView, while others get a
 * MyShopCartView, and user types 2 and 3 also get a MyCartView plus a two-tab strip that swaps
 * between them. Each view has its own header select-all button, shown only alongside it. The load
 * flags stop a tab switch from reloading a view that OnCreate or an earlier switch already loaded.
 */
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MyCartTabPage : BaseContentPage
    {
        /// <summary>
        /// Load flags are set wherever a view's OnCreate is called and are checked by the tab
        /// actions.
        /// </summary>
        private bool isShopCartLoad;
        private bool isCartLoad;
        private int _userType;
        private MyShopCartView _myShopCartView;
        private MyCartView _myCartView;
        /// <summary>
        /// Sets the initial tab: 1 starts non-sale users on the shop cart view, and any other value
        /// leaves the cart view shown when the tab strip exists.
        /// </summary>
        private short _type;
        private bool _isSale;
        public MyCartTabPage(short type =0)
        {
            this.InitializeComponent();
            _isSale = CurrentUser.User.IsSale;
            _type = type;
            baseHeaderView.SetTitle("我的购物车");
            _userType = CurrentUser.User.UserType;

            // This button is created for every user; it serves the shop cart view, or the only
            // MyCartView for IsSale users.
            ExButton quanxuanShopBtn = new ExButton { Text="全选",TextColor=Color.White,FontSize=13, BackgroundColor = Color.Transparent };
            baseHeaderView.AddRightView(quanxuanShopBtn);
            baseHeaderView.SetRightPadding(new Thickness(0, 0, 5, 0));


            if (!_isSale)
            {
                _myShopCartView = new MyShopCartView(quanxuanShopBtn)
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                }; 

            }

            // For non-sale users of other types, _myCartView stays null and no tab strip is added.
            if(!_isSale)
            if (_userType == 2 || _userType == 3)
            {
                ExButton quanxuanBtn = new ExButton { Text = "全选", TextColor = Color.White, FontSize = 13, BackgroundColor = Color.Transparent };
                baseHeaderView.AddRightView(quanxuanBtn);
                _myCartView = new MyCartView(quanxuanBtn)
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };

                // Each action shows its own view and button, hides the other pair, and calls its
                // view's OnCreate only if that view's flag is unset.
                this.mainSly.Children.Add(Common.GetTapp("进货", "购物", () => {
                    {
                        _myShopCartView.IsVisible = false;
                        _myCartView.IsVisible = true;
                        quanxuanShopBtn.IsVisible = false;
                        quanxuanBtn.IsVisible = true;
                        if (!isCartLoad)
                        {
                            isCartLoad = true;
                            _myCartView.OnCreate();
                        }
                    }
                }, () =>
                {
                    {
                        _myShopCartView.IsVisible = true;
                        _myCartView.IsVisible = false;
                           quanxuanShopBtn.IsVisible = true;
                        quanxuanBtn.IsVisible = false;

                        if (!isShopCartLoad)
                        {
                            isShopCartLoad = true;
                            _myShopCartView.OnCreate();
                        }
                    }
                }, _type));

                this.mainSly.Children.Add(_myCartView);
                if (type == 1)
                {
                    _myShopCartView.IsVisible = true;
                    _myCartView.IsVisible = false;
                    quanxuanShopBtn.IsVisible = true;
                    quanxuanBtn.IsVisible = false;
                }
                else
                {
                    _myShopCartView.IsVisible = false;
                    quanxuanShopBtn.IsVisible = false;
                }
            }

            if (!_isSale)
            {
                this.mainSly.Children.Add(_myShopCartView);
            }
            else
            {
                // IsSale users reuse the first header button and get no tab strip.
                _myCartView = new MyCartView(quanxuanShopBtn)
                {
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
                this.mainSly.Children.Add(_myCartView);
            }

            if (Device.OS == TargetPlatform.iOS)
            {
                baseHeaderView.OnBackPressAction = () =>
                {
                    AllInterface.Dialog.HideBackLoading();
                };
            }
        }
       

        /// <summary>
        /// Loads the view the constructor left visible and sets its flag. Example: a type 2 user
        /// opened with type 0 takes the second branch and loads the cart view; opened with type 1,
        /// the first branch loads the shop cart view instead.
        /// </summary>
        public override void OnCreate()
        {
            if (_type == 1 && !_isSale)
            {
                 isShopCartLoad = true;
                _myShopCartView.OnCreate();
            }
            else if (_isSale||_userType == 2 || _userType == 3)
            {
                isCartLoad = true;
                _myCartView.OnCreate();
            }
            else
            {
                isShopCartLoad = true;
                _myShopCartView.OnCreate();
            }
        }

        void ShowTap()
        {
            
        }
    }
}
