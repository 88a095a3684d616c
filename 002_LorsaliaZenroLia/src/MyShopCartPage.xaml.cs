/*
 * Shows the current user's shopping cart, grouped by seller, with a header button that checks or
 * unchecks every registered checkbox and a submit action that posts the checked entries. OnCreate
 * starts a pull-to-refresh; the refresh command clears the checkbox registry and calls Bind, whose
 * success callback stores the data in _listModel and binds it. Nothing here adds to CheckBoxList
 * or VlyCheckBoxList, so they are public for other code to fill. Deletes change _listModel in
 * place, then bind a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using XLabs.Forms.Controls;
using CheckBox = XLabs.Forms.Controls.CheckBox;

namespace Lorsalia.ZenroLia
{
    public partial class MyShopCartPage : BaseContentPage
    {
        private List<ShopCartModel> _listModel;
        /// <summary>
        /// Checked entries' Value strings become the submitted ids.
        /// </summary>
        public List<ExCheckBox> CheckBoxList;
        private ExButton quanxuanBtn;
        /// <summary>
        /// Matched by StyleId against each submitted id to choose the "|1" or "|0" suffix.
        /// </summary>
        public List<CheckBox> VlyCheckBoxList;

        public MyShopCartPage( )
        {
            InitializeComponent( );
            baseHeaderView.SetTitle( "我的购物车" );
            CheckBoxList = new List<ExCheckBox>( );
            VlyCheckBoxList = new List<CheckBox>( );
            quanxuanBtn = new ExButton( ) {
                Text = "全选" ,
                TextColor = Color.White ,
                FontSize = 13 ,
                BackgroundColor = Color.Transparent
            };
            baseHeaderView.AddRightView( quanxuanBtn );
            baseHeaderView.SetRightPadding( new Thickness( 0 , 0 , 5 , 0 ) );
            // The button text doubles as the toggle state, so ResetCheckBox must restore "全选"
            // whenever the registry is cleared.
            quanxuanBtn.Clicked += ( sender , e ) => {
                if( quanxuanBtn.Text == "全选" ) { //全选
                    quanxuanBtn.Text = "反选";
                    foreach( var item in CheckBoxList ) {
                        if( !item.Checked ) item.Checked = true;
                    }
                } else { //反选
                    quanxuanBtn.Text = "全选";
                    foreach( var item in CheckBoxList ) {
                        if( item.Checked ) item.Checked = false;
                    }
                }
            };
            // The registry is cleared before reloading so checkboxes from the previous list are
            // not submitted or toggled.
            listView.PullToDownRefresCommand = new LorsaliaCommand( async (e) => {
                ResetCheckBox();
                await Bind();
            } );
        }

        public override void OnCreate( )
        {
            listView.BeginRefreshing( );
        }

        private async Task Bind( )
        {
            var url = UrlBind.GetShopCartApi + "?token=" + CurrentUser.User.Token;
            // A 404 error code is reported as a connectivity problem; any other code gets a
            // generic failure toast.
            await HttpClient.GetAsyncTask<ServiceBaseModel<List<ShopCartModel>>>( url , OnShopCartLoaded , error => {
                if( error == 404 ) AllInterface.Dialog.Toast( "请检查网络连接是否可用" , 2.5 );
                else AllInterface.Dialog.Toast( "获取数据失败，请稍后再试" , 2.5 );
            } , 15 );
        }

        protected void SumbitClick( object sender , EventArgs e )
        {
            // Returns silently when no checkboxes are registered, but shows a toast when some
            // exist and none are checked.
            if( !CheckBoxList.Any( ) ) return;
            var ids = CheckBoxList.Where( a => a.Checked ).Select( a => a.Value ).ToList( );
            if( !ids.Any( ) ) {
                AllInterface.Dialog.Toast( "请选择客户后提交" , 2.5 );
                return;
            }
            SubmitOrder( ids );
        }

        private void SubmitOrder( List<string> list )
        {
            // Each id gets a flag suffix, e.g. ids ["12","15"] with a checked VlyCheckBox whose
            // StyleId is "15" give "12|0,15|1".
            for( int i = 0 ; i < list.Count ; i++ ) {
                if( VlyCheckBoxList.Where( a => a.Checked && a.StyleId == list[ i ] ).Any( ) ) {
                    list[ i ] += "|1";
                } else {
                    list[ i ] += "|0";
                }
            }
            var ids = string.Join( "," , list );
            var request = new Dictionary<string , string>( );
            request.Add( "token" , CurrentUser.User.Token );
            request.Add( "idStr" , ids );
            // Disabled until either callback re-enables it, blocking a second submit while one is
            // pending.
            sumbitBtn.IsEnabled = false;
            AllInterface.Dialog.Loadding( "提交中..." );
            HttpClient.PostAsync<ServiceBaseModel>( UrlBind.SumbitShopCartApi , request , result => {
                AllInterface.Dialog.ClosedLoadding( );
                sumbitBtn.IsEnabled = true;
                if( !result.IsSuccess ) {
                    AllInterface.Dialog.Toast( result.Error , 2.5 );
                    return;
                }
                ResetCheckBox();
                // After a successful submit the list is emptied at once, then reloaded by the
                // refresh.
                _listModel = new List<ShopCartModel>( );
                listView.ItemsSource = _listModel;
                listView.BeginRefreshing();
            } , error => {
                AllInterface.Dialog.ClosedLoadding( );
                sumbitBtn.IsEnabled = true;
                if( error == 404 ) AllInterface.Dialog.Toast( "请检查网络连接是否可用" , 2.5 );
                else AllInterface.Dialog.Toast( "提交失败" , 2.5 );
            } , 25 );
        }

        public void DleteGoods( int Id , int userId )
        {
            ResetCheckBox();
            // SingleOrDefault throws if two groups share the seller id and returns null if none
            // match.
            var user = _listModel.Where( a => a.GoodsUserId == userId ).SingleOrDefault( );
            if( user == null ) return;
            // Breaking right after Remove stops enumeration before the changed collection is read
            // again; only the first matching item goes.
            foreach( var item in user.CartGoods ) {
                if( item.Id == Id ) {
                    user.CartGoods.Remove( item );
                    break;
                }
            }
            // A new list instance is assigned so ItemsSource really changes and the view reloads.
            var list = _listModel.ToList( );
            _listModel = list;
            listView.ItemsSource = _listModel;
        }

        public void DleteUser( int userId )
        {
            ResetCheckBox();
            // Only the first group with this seller id is removed.
            foreach( var item in _listModel ) {
                if( item.GoodsUserId == userId ) {
                    _listModel.Remove( item );
                    break;
                }
            }
            var list = _listModel.ToList( );
            _listModel = list;
            listView.ItemsSource = _listModel;
        }

        private void ResetCheckBox()
        {
            // Only forgets the checkboxes; their Checked state is left as it is.
            CheckBoxList.Clear();
            quanxuanBtn.Text = "全选";
        }

        private void OnShopCartLoaded( ServiceBaseModel<List<ShopCartModel>> result )
        {
            // On failure the previously bound data stays in place.
            if( !result.IsSuccess ) {
                AllInterface.Dialog.Toast( result.Error , 2.5 );
                return;
            }
            _listModel = result.Data;
            listView.ItemsSource = _listModel;
        }
    }
}
