/*
 * Shows a printable return slip for the goods being sent back by one customer, and lets the user
 * either print it or submit the return. The constructor stores the goods list with its per-item
 * quantity and unit dictionaries, then builds a scroll area plus a Print and a Confirm button.
 * OnCreate fetches the current user's info and, only on success, adds the goods grid built by
 * GetGoods. GetGoods also fills usersOrderGoods and totalPrice, which the print handler reads.
 * Submitting posts idStr, token and userId to a return endpoint.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public class ReturnGoodsShowPage : BasePage
	{
		Button btn;
		ExScrollView scrollView;
		StackLayout contentSly;
		string _toUserNike;
		private static Action<int> daj;
		private string beizhu=string.Empty;
		private string orderUserNike = string.Empty;
	    private int _selectUserId;

	    List<GoodsPlaceModel> _list;

		/// <summary>
		/// Quantity to return, keyed by OrderGoodId; GetGoods reads it for every item in _list.
		/// </summary>
		Dictionary<int, int> _numDic;
	    /// <summary>
	    /// Unit chosen for each item, keyed by OrderGoodId; GetGoods compares it with the item's
	    /// DefaultUnit to pick a price.
	    /// </summary>
	    private Dictionary<int, short> _unitDic;
		List<UsersOrderGood> usersOrderGoods;
		/// <summary>
		/// Running sum of price times quantity, added to by GetGoods and passed to the printed
		/// order.
		/// </summary>
		decimal totalPrice=0;

	    public ReturnGoodsShowPage(string idStr,int selectUserId, string toUserNike, string address, string phone,
	        List<GoodsPlaceModel> list, Dictionary<int, int> numDic, Dictionary<int,short> unitDic)
	    {
	        this.showLabel.Text = "退货的商品（80mm宽 打印纸）";
	        this.showLabel.FontSize = 12;
	        _list = list;

	        _toUserNike = toUserNike;
	        _numDic = numDic;
	        _unitDic = unitDic;
	        _selectUserId = selectUserId;
	        usersOrderGoods = new List<UsersOrderGood>();

	        contentSly = new StackLayout();
	        scrollView = new ExScrollView()
	        {
	            VerticalOptions = LayoutOptions.FillAndExpand,
	            Content = contentSly
	        };
	        stack.Children.Add(scrollView);


	        btn = new Button()
	        {
	            Text = "确定退货",
	            TextColor = Color.White,
	            BackgroundColor = Color.FromHex("5ba2ee"),
	            HorizontalOptions = LayoutOptions.FillAndExpand,
	            BorderRadius = 0
	        };

	        

	        var print = new Button()
	        {
	            Text = "打印",
	            TextColor = Color.White,
	            BackgroundColor = Color.FromHex("cc0001"),
	            WidthRequest = (float)90,
	            
	            BorderRadius = 0
	        };

	        stack.Children.Add(new StackLayout()
	        {
	            Children = {print, btn},
	            Orientation = StackOrientation.Horizontal,
	            Spacing = 0
	        });

	        print.Clicked += (sender, e) =>
	        {
				List<OrderTjModel> orderTjModelList=new List<OrderTjModel>();

				// Built at click time, so it holds whatever GetGoods has gathered so far; before
				// the grid is built this is an empty goods list and a total of zero.
				OrderTjModel orderTj=new OrderTjModel()
				{
					UserNike=toUserNike,
					IsSales=true,
					SalesName=CurrentUser.User.SaleNike,
					UsersOrderGoods=usersOrderGoods,
					Price=totalPrice,
					Addreess = address,
					MovePhone = phone,
					OrderUserNike=orderUserNike,
					BeiZhu=beizhu
				};
				orderTjModelList.Add(orderTj);
				var blpage=new BluetoothListPage(orderTjModelList,true);
				AllInterface.NavigationPage.PushPage(blpage);

	              
	        };

	        btn.Clicked += (sender, e) =>
	        {

	            // Disabled to block a second submit while the request runs; it is re-enabled only
	            // on the failure paths, so it stays disabled after a successful return.
	            btn.IsEnabled = false;
	            // 订单提交

	            AllInterface.Dialog.Loadding("提交中...");

	            var p = new Dictionary<string, string>();
	            p.Add("idStr", idStr);
	            p.Add("token", CurrentUser.User.Token);
	           p.Add("userId", this._selectUserId.ToString());

		        string url = String.Empty;
		        // Sales users post to a different return endpoint than other users, with the same
		        // parameters.
		        if (CurrentUser.User.IsSale)
		        {
			        url = UrlBind.SalesSubReturnGoodsApi;
		        }
		        else
		        {
			        url = UrlBind.SubReturnGoodsApi;
		        }

	            
				HttpClient.PostAsync<ServiceBaseModel>(url,
	                p,
	                new Callback<ServiceBaseModel>(result =>
	                {
	                    AllInterface.Dialog.ClosedLoadding();
	                    if (!result.IsSuccess)
	                    {
	                        AllInterface.Dialog.Toast(result.Error, 2.5);
	                        btn.IsEnabled = true;
	                        return;
	                    }

	                    AllInterface.Dialog.Alert("退货成功！", "提示", "确定");
	                }),
	                error =>
	                {
	                    btn.IsEnabled = true;
	                    AllInterface.Dialog.ClosedLoadding();
	                    // Error code 404 gets a network message; every other error code gets a
	                    // generic retry message.
	                    if (error == 404)
	                    {
	                        AllInterface.Dialog.Toast("请检查网络连接是否可用", 2.5);
	                    }
	                    else
	                    {
	                        AllInterface.Dialog.Toast("操作失败，请稍后再试", 2.5);
	                    }
	                }, 20);
	        };
    }

	    /// <summary>
	    /// On success, the shipping address is stored as the remark and the nickname as the
	    /// ordering user, and only then is the goods grid added. On failure the loading dialog
	    /// closes and the page stays empty.
	    /// </summary>
	    public override void OnCreate()
	    {
	        AllInterface.Dialog.Loadding("加载中...");

	        var p = new Dictionary<string, string>();
	        p.Add("token", CurrentUser.User.Token);

	        HttpClient.PostAsync<ServiceBaseModel<UserInformation>>(
	            UrlBind.SalesGetUserInfoApi,
	            p,
	            new Callback<ServiceBaseModel<UserInformation>>(result =>
	            {
	                AllInterface.Dialog.ClosedLoadding();
	                if (result.IsSuccess)
	                {
	                    beizhu = result.Data.ShouAddress;
	                    orderUserNike = result.Data.Nike;

	                    contentSly.Children.Add(GetGoods());
	                }
	            }),
	            obj =>
	            {
	                AllInterface.Dialog.ClosedLoadding();
	            }, 25);
	    }

	    void Bind()
		{
			
		}


		private StackLayout GetGoods()
		{
			
			var sl = new StackLayout
			{
				Padding =new Thickness(10)

			};

		   
			sl.Children.Add(new Label()
			{
				Text = "退货单位：" + _toUserNike,
				FontSize =12,
				TextColor = Color.Black


			});

			// Column widths are star-sized in the ratio 66:17:17 for name, quantity and unit
			// price.
			var grid = new Grid
			{
				ColumnDefinitions =
				{
					new ColumnDefinition() {Width = new GridLength(66, GridUnitType.Star)},
					new ColumnDefinition() {Width = new GridLength(17, GridUnitType.Star)},
					new ColumnDefinition() {Width = new GridLength(17, GridUnitType.Star)}

				}



			};

			grid.Children.Add(new Label()
			{
				Text = "商品",
				FontSize =12,
				TextColor = Color.Black


			}, 0, 0);
			grid.Children.Add(new Label()
			{
				Text = "数量",
				FontSize =12,
				TextColor = Color.Black

			}, 1, 0); grid.Children.Add(new Label()
			{
				Text = "单价",
				FontSize =12,
				TextColor = Color.Black

			}, 2, 0);
			// Row 0 holds the headers, so goods rows start at 1.
			int h = 1;


			foreach (var goodsPlaceModel in _list)
			{
					// The spec text joins GuiGe, Attribute and Unit with "/" and skips blank
					// parts. For example, "500g", blank and "box" give "500g/box", so the title
					// reads "Tea(500g/box)".
					var guige = string.Empty;

					if (!string.IsNullOrWhiteSpace(goodsPlaceModel.GuiGe))
					{
						guige = goodsPlaceModel.GuiGe;
					}
					if (!string.IsNullOrWhiteSpace(goodsPlaceModel.Attribute))
					{
						var t = string.IsNullOrWhiteSpace(guige) ? string.Empty : "/";
						guige += t + goodsPlaceModel.Attribute;
					}

					if (!string.IsNullOrWhiteSpace(goodsPlaceModel.Unit))
					{
						var t = string.IsNullOrWhiteSpace(guige) ? string.Empty : "/";
						guige += t + goodsPlaceModel.Unit;
					}
					decimal price = goodsPlaceModel.Price;

					// Every OrderGoodId in _list must be a key here, or the indexer throws. A unit
					// above 0 that differs from DefaultUnit switches the price to UnitPrice. For
					// example, if the default is 1 and the chosen unit is 2, UnitPrice is used.
					if(_unitDic[goodsPlaceModel.OrderGoodId]>0 && _unitDic[goodsPlaceModel.OrderGoodId]!=goodsPlaceModel.DefaultUnit)
					{
						price = goodsPlaceModel.UnitPrice;
					}
					var goodTitne = goodsPlaceModel.Title + (String.IsNullOrEmpty(guige) ? String.Empty : "(" + guige + ")");
					grid.Children.Add(new Label()
					{
						
						Text = goodTitne,
						FontSize =12,
						TextColor = Color.Black


					}, 0, h);
					grid.Children.Add(new Label()
					{
						Text = _numDic[goodsPlaceModel.OrderGoodId].ToString(),
						FontSize =12,
						TextColor = Color.Black

					}, 1, h);
					// The price shown here is the same one saved to usersOrderGoods and used in
					// the total.
					grid.Children.Add(new Label()
					{
						Text =price.ToString("G0"),
						FontSize =12,
						TextColor = Color.Black

					}, 2, h);



					usersOrderGoods.Add(new UsersOrderGood()
					{
						GoodTitle = goodTitne,
						GoodNum = _numDic[goodsPlaceModel.OrderGoodId],
						GoodPrice = price,
					});

					// For example, a price of 12.5 with a quantity of 4 adds 50 to the total.
					totalPrice += price * _numDic[goodsPlaceModel.OrderGoodId];

					h++;
			}


			sl.Children.Add(grid);


			return sl;
		}
	}
}
