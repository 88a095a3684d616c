/*
 * Lists offline orders kept in local storage five at a time, lets the user tick orders, and
 * uploads the ticked ones to the server. BindList fetches one page of orders and BindContent
 * builds a card for each. Each card's checkbox goes into checkList with the order id in StyleId,
 * and GetPro draws that order's goods. The upload button reads those StyleIds, loads the matching
 * orders and goods, and posts them as JSON. On success it deletes them locally and rebuilds the
 * list from page 1. The page and ispage fields are shared by the scroll-to-bottom paging and the
 * post-upload reset.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
namespace Lorsalia.ZenroLia
{
	public class OfflineSumbitOrderPage : BasePage
	{
		/// <summary>
		/// Page number passed to GetByPage. It starts at 1, goes up each time the scroll view
		/// reaches the bottom, and returns to 1 after a successful upload.
		/// </summary>
		private int page = 1;
		/// <summary>
		/// Whether more pages may exist. BindList clears it when a page returns fewer than 5
		/// orders, which stops further loading at the bottom.
		/// </summary>
		private bool ispage = true;
		private MR.Gestures.Label qxLab;
		private List<UsersOrderServiceModel> modelList;
		/// <summary>
		/// One checkbox per displayed order, each carrying its order id in StyleId. It covers all
		/// loaded pages and is the only source of ids for upload.
		/// </summary>
		private List<ExCheckBox> checkList;

		private readonly UsersOrderService _usersOrderService;
		private readonly UsersOrderGoodService _usersOrderGoodService;
		private readonly UserService _userService;

		private StackLayout contentSly;
		public OfflineSumbitOrderPage()
		{
			showLabel.Text = "上传离线订单";
			_usersOrderService = new UsersOrderService();
			_usersOrderGoodService = new UsersOrderGoodService();
			_userService = new UserService();
			checkList = new List<ExCheckBox>();
			modelList = new List<UsersOrderServiceModel>();
			contentSly = new StackLayout { Spacing = 1 };
			qxLab = new MR.Gestures.Label()
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Text = "全选",
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				TextColor = Color.White,
			};
			var syl = new MR.Gestures.StackLayout()
			{
				WidthRequest = 50,
				HeightRequest = 50,
				Children = { qxLab }
			};
			// Toggles every loaded checkbox at once, using the label's current text as the state.
			// The initial text means nothing is selected yet, so all boxes are checked and the
			// label switches; otherwise all are unchecked. Boxes added later by paging are not
			// touched by an earlier tap.
			syl.Tapped += (sender, e) =>
			{
				if (qxLab.Text == "全选")
				{
					qxLab.Text = "反选";
					foreach (var item in checkList)
					{
						item.Checked = true;
					}
				}
				else
				{
					qxLab.Text = "全选";
					foreach (var item in checkList)
					{
						item.Checked = false;
					}
				}
			};
			rightSl.Children.Add(syl);
			ExScrollView scroll = new ExScrollView
			{
				Content = contentSly,
				VerticalOptions = LayoutOptions.FillAndExpand,
				BottomCommand = new Command(() =>
				{
					// Loads the next page only while ispage is set, so after a short page,
					// reaching the bottom does nothing.
					if (ispage)
					{
						page++;
						BindList();
					}
				})
			};

			stack.Children.Add(
				new StackLayout
				{
					Children = { scroll },
					VerticalOptions = LayoutOptions.FillAndExpand
				}
			);

			var btn = new Button
			{
				TextColor = Color.White,
				BackgroundColor = Color.FromHex("0092de"),
				Text = "上传订单",
				FontAttributes = FontAttributes.Bold,
				FontSize = 18,
				BorderRadius = 0,
			};
			stack.Children.Add(
				btn
			);
			btn.Clicked += (sender, e) =>
			{
				// Ids of the ticked orders, read back from the StyleId that BindContent put on
				// each checkbox.
				var idList = checkList.Where(a => a.Checked).Select(a => a.StyleId).ToList();
				if (!idList.Any())
				{
					AllInterface.Dialog.Toast("请选择订单", 2.5);
					return;
				}
				// The button stays disabled and the loading dialog stays open until a callback
				// below restores them. The early return after this point also undoes both.
				btn.IsEnabled = false;
				AllInterface.Dialog.Loadding("上传中...");
				var orderList = _usersOrderService.GetByIdList(idList);
				if (!orderList.Any())
				{
					btn.IsEnabled = true;
					AllInterface.Dialog.ClosedLoadding();
					AllInterface.Dialog.Toast("暂无离线订单", 2.5);
					return;
				}
				// Goods are fetched once for all ids and then attached to each order by OrderId,
				// so the serialized JSON nests each order's goods inside it.
				var goodList = _usersOrderGoodService.GetByOrder(idList);
				foreach (var item in orderList)
				{
					item.UsersOrderGoods = goodList.Where(a => a.OrderId == item.Id).ToList();
				}
				var jsonList = JsonConvert.SerializeObject(orderList);
				Dictionary<string, string> parmDic = new Dictionary<string, string>();
				parmDic.Add("token", CurrentUser.GetUser().Token);
				parmDic.Add("list", jsonList);
				// Posts the user token and the JSON list. The first callback handles a server
				// response and the second handles a request failure, receiving its code.
				HttpClient.PostAsync<ServiceBaseModel>(UrlBind.LoadOfflineOrder, parmDic, (m) =>
				{
					btn.IsEnabled = true;
					AllInterface.Dialog.ClosedLoadding();
					if (m.IsSuccess == false)
					{
						AllInterface.Dialog.Toast(m.Error, 2.5);
						return;
					}
					// Local order and goods rows are deleted for any response not marked as
					// failed, including StatusCode -1. That status only changes the message from a
					// toast to an alert showing the server's text.
					_usersOrderService.DeleteByIdList(idList);
					_usersOrderGoodService.DeleteByOrder(idList);
					if (m.StatusCode == -1)
					{
						AllInterface.Dialog.Alert(m.Error, "提示", "确定");
					}
					else
					{
						AllInterface.Dialog.ToastSuccess("上传成功", 2.5);
					}
					// Resets paging and rebuilds from scratch. Clearing both the layout and
					// checkList makes uploaded orders disappear and keeps their ids from being
					// sent again.
					page = 1;
					ispage = true;
					contentSly.Children.Clear();
					checkList.Clear();
					BindList();
				}, (code) =>
				{
					btn.IsEnabled = true;
					AllInterface.Dialog.ClosedLoadding();
					AllInterface.Dialog.Alert("上传订单失败", "提示", "确定");
				}, 25);
			};
		}

		public override void OnCreate()
		{
			BindList();
		}

		private void BindList()
		{
			// Requests page `page` with 5 orders per page. With 12 stored orders, pages 1 and 2
			// return 5 each and page 3 returns 2, so ispage becomes false after page 3. A total
			// that is a multiple of 5 needs one more empty fetch to stop.
			var list = _usersOrderService.GetByPage(page, 5);
			if (list.Count == 0)
			{
				ispage = false;
			}
			else
			{
				if (list.Count < 5)
				{
					ispage = false;
				}
				foreach (var item in list)
				{
					contentSly.Children.Add(BindContent(item));
				}
			}
		}

		/// <summary>
		/// Builds one order card: an outer coloured stack whose 1-unit top and bottom padding shows
		/// as border lines, around a white content stack. The content holds the selection row,
		/// merchant phone and address, an optional salesman line, order number, goods list, and a
		/// time and price row.
		/// </summary>
		private StackLayout BindContent(UsersOrderServiceModel item)
		{
			var stack = new MR.Gestures.StackLayout
			{
				BackgroundColor = Color.FromHex("5ba2ee"),
				Padding = new Thickness(0, 1, 0, 1)
			};

			var contentStk = new StackLayout
			{
				BackgroundColor = Color.White,
				Padding = new Thickness(10, 5, 10, 5)
			};
			// Merchant details are looked up in the local user table by the order's UserId.
			var userModel = _userService.Get(item.UserId);
			var checkBox = new ExCheckBox()
			{
				HeightRequest = 20,
				WidthRequest = 20,
				StyleId = item.Id,
			};
			// Registering the box here is what makes the order selectable for upload and for the
			// select-all toggle.
			checkList.Add(checkBox);

			contentStk.Children.Add(
				new StackLayout
				{
					Children ={
						new StackLayout{
							Orientation=StackOrientation.Horizontal,
							Padding =new Thickness(0,5,0,5),
							Children={
								checkBox,
								new MR.Gestures.Label
								{
									FontSize = 15,
									TextColor = Color.FromHex("222"),
									Text = item.UserNike,
									VerticalOptions = LayoutOptions.CenterAndExpand,
									TappedCommand =new Command(()=>{
										// Tapping the name flips the checkbox, giving a larger tap
										// target than the box alone.
										checkBox.Checked=!checkBox.Checked;
									})
								}
							}
						},
						new StackLayout{
							Orientation=StackOrientation.Horizontal,
							Padding =new Thickness(0,5,0,5),
							Children={
								new MR.Gestures.Label
								{
									Text ="商家电话："+userModel.Phone,
									FontSize = 15,
									TextColor = Color.FromHex("222"),
									TappedCommand =new Command(()=>{
										// Dials only when a phone number is present.
										if (!string.IsNullOrEmpty(userModel.Phone))
										{
											AllInterface.Common.callPhone(userModel.Phone);
										}
									})
								}
							}
						},
						new StackLayout{
							Orientation=StackOrientation.Horizontal,
							Padding =new Thickness(0,5,0,5),
							Children={
								new Label
								{
									Text ="地址："+userModel.ShouAddress,
									FontSize = 15,
									TextColor = Color.FromHex("222"),
								}
							}
						}
					}
				}
			);
			// The salesman name and remark line appears only for orders flagged IsSales.
			if (item.IsSales)
			{
				contentStk.Children.Add(
					new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Padding = new Thickness(0, 5, 0, 5),
						Children ={
								new Label
								{
									Text ="下单业务员："+item.SalesName+",备注："+item.BeiZhu,
									FontSize = 15,
									TextColor = Color.FromHex("222"),
								}
							}
					}
				);
			}


			contentStk.Children.Add(
				new StackLayout
				{
					BackgroundColor = Color.FromHex("e5e7e6"),
					HeightRequest = 1
				}
			);
			contentStk.Children.Add(
				new StackLayout
				{
					Padding = new Thickness(0, 5, 0, 5),
					Children =
                    {
						new Label
                        {
							Text = "订单号："+item.Id,
							FontSize = 14
						}
					}
				}
			);
			// One goods query per card; this is separate from the single batch query used at
			// upload.
			var orderGoods = _usersOrderGoodService.GetByOrder(item.Id);
			contentStk.Children.Add(GetPro(orderGoods));

			contentStk.Children.Add(
				new StackLayout
				{
					Padding = new Thickness(0, 5, 0, 5),
					Orientation = StackOrientation.Horizontal,
					Children =
                    {
						new StackLayout
						{
							Children=
							{
								new Label
								{
							Text = item.CreateTime.ToString("yyyy-MM-dd HH:mm"),
							FontSize = 13,
							TextColor = Color.FromHex("777"),
							               VerticalOptions=LayoutOptions.CenterAndExpand
						}
							},
							HorizontalOptions=LayoutOptions.StartAndExpand,
							Padding=new Thickness(0,0,0,0)
						},
						new StackLayout
						{
							Children =
							{
								new Label
								{
									Text = "¥ "+item.Price.ToString("G0"),
									FontSize = 13,
									TextColor = Color.FromHex("555"),
									VerticalOptions=LayoutOptions.CenterAndExpand
								}
							},
							HorizontalOptions=LayoutOptions.End,
							Padding=new Thickness(0,0,5,0)
						}
					}
				}
			);
			stack.Children.Add(contentStk);
			return stack;
		}

		/// <summary>
		/// Renders each good as a title, price and spec row, then a barcode and quantity row, then
		/// a 1-unit divider. Tapping the title opens that good's detail page with its id and price.
		/// </summary>
		private StackLayout GetPro(List<UsersOrderGoodServiceModel> list)
		{
			var stack = new MR.Gestures.StackLayout
			{

			};
			foreach (var item in list)
			{
				var lab1 = new MR.Gestures.Label()
				{
					Text = item.GoodTitle,
					FontSize = 14,
					TextColor = Color.Black,
				};
				var lab2 = new MR.Gestures.Label()
				{
					Text = "条形码：" + item.GoodBarCode,
					FontSize = 14,
					TextColor = Color.Black,
				};
				stack.Children.Add(
					new StackLayout
					{
						HeightRequest = 30,
						Orientation = StackOrientation.Horizontal,
						Children ={
							lab1,
							new Label
							{
								Text = "￥ "+item.GoodPrice.ToString("G0")+ " / "+item.GoodGuiGe,
								FontSize = 14,
								TextColor = Color.Red,
								HorizontalOptions = LayoutOptions.EndAndExpand,
							}
						}
					}
				);
				stack.Children.Add(
					new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Children ={
							lab2,
							new Label
							{
								Text = "数量 :"+item.GoodNum,
								FontSize = 14,

								HorizontalOptions = LayoutOptions.EndAndExpand,
							}
						}
					}
				);
				stack.Children.Add(
					new StackLayout
					{
						BackgroundColor = Color.FromHex("e5e7e6"),
						HeightRequest = 1
					}
				);
				// The handler captures the foreach variable. From C# 5 on, that is a fresh
				// variable on each pass, so each title opens its own good.
				lab1.Tapped += (sender, e) =>
				{
					AllInterface.NavigationPage.PushPage(new OfflineGoodsInfoPage(item.GoodId, item.GoodPrice));
				};
			}
			return stack;
		}
	}
}
