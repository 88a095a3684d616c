/*
 * Shows the signed-in user's server-side cart in pages, groups each page's items by GoodUserId
 * into cards, and lets the user delete items, change quantities and submit an order with a remark.
 * Bind fetches the page numbered by page and hands non-empty results to BindContent, which builds
 * cards with GetPro and GetNumly. The loading and ispage flags stop scroll-triggered loads while a
 * request is running or after the list has ended. delDic, sjDic and sjslDic map cart Ids and
 * GoodUserId keys to the views that delete and quantity replies update in place. submitOrder
 * clears all of this state and reloads from page 1.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class SaleCart:BasePage
	{
		/// <summary>
		/// Its Token is appended to every request this page sends.
		/// </summary>
		User user;
		LoadIndicator ai;
		StackLayout csl;
		/// <summary>
		/// The next page number to request; it goes up by one only after a non-empty page arrives.
		/// </summary>
		int page = 1;
		/// <summary>
		/// Turns false once a page comes back null or empty, which ends loading on scroll.
		/// </summary>
		bool ispage = true;
		ExScrollView csv;
		/// <summary>
		/// Maps a cart item Id to its row so a successful delete can hide it. The row is added with
		/// Add, so an Id seen twice would throw.
		/// </summary>
		Dictionary<int,StackLayout> delDic;
		/// <summary>
		/// Maps a GoodUserId key to the label showing that group's total price.
		/// </summary>
		Dictionary<int,Label> sjDic;
		/// <summary>
		/// Maps a GoodUserId key to the outer card, so the card can be hidden once the group is
		/// emptied.
		/// </summary>
		Dictionary<int,StackLayout> sjslDic;
		/// <summary>
		/// Holds the distinct GoodUserId keys from every loaded page; submitOrder joins them into
		/// the sid field.
		/// </summary>
		List<int> idlist;
		/// <summary>
		/// Chooses the argument passed to PopAppointPage after a successful submit: 3 when true,
		/// otherwise 1.
		/// </summary>
		bool falge;
		/// <summary>
		/// True while a Bind request is in flight, so a second bottom-scroll cannot request the
		/// same page again.
		/// </summary>
		bool loading;
		public SaleCart(bool pop = false)
		{
			falge = pop;
			showLabel.Text = "购物车";
			idlist = new List<int>();
			var tap = new MR.Gestures.StackLayout{
				WidthRequest = 50,
				HeightRequest = 50,
				Children ={
					new Label{
						Text = "提交订单",
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						TextColor = Color.White
					}
				}
			};
			// The prompt's callback passes the entered remark text straight to submitOrder.
			tap.Tapped += (sender, e) => {
				
				AllInterface.Dialog.Prompt("备注", string.Empty, (n) => {
					submitOrder(n);
		
				},null,true);
				
			};
			rightSl.Children.Add(tap);
			delDic = new Dictionary<int, StackLayout>();
			sjDic = new Dictionary<int, Label>();
			sjslDic = new Dictionary<int, StackLayout>();
			user = CurrentUser.GetUser();
			ai = new LoadIndicator
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
			};
			csl = new StackLayout{ Spacing = 0 };

			csv = new ExScrollView
			{ 
				VerticalOptions = LayoutOptions.FillAndExpand,
				Content = csl
			};
			stack.Children.Add(new StackLayout
			{
				Children ={ csv },
				Padding = new Thickness(0,10,0,10)
			});
			stack.Children.Add(ai);

			Bind();

			// Runs when the scroll view reaches its bottom and loads the next page only if paging
			// has not ended and no load is running.
			csv.BottomCommand = new Command((e) => {
				if (!ispage || loading)
				{
					return;
				}
				    ai.IsVisible = true;
					Bind();
			});
		
		}
		/// <summary>
		/// Posts the grouped keys, the remark and the token. After any reply that reaches the
		/// success callback, including a null or status-0 reply, the cart view and all maps are
		/// reset and page 1 is loaded again. The error callback only closes the loading dialog and
		/// shows a toast.
		/// </summary>
		void submitOrder(string commTxt)
		{
			AllInterface.Dialog.Loadding("订单提交中...");
			      string ids = string.Empty;
			      // Joins the keys with commas and no trailing comma; for example, [3, 7] gives
			      // "3,7", and an empty list gives an empty string.
			      for(int i = 0;i < idlist.Count;i++)
			      {
			      	if(i == 0)
			      	{
			      		ids+=idlist[i].ToString();
			      	}
			      	else
			      	{
			      		ids += ","+idlist[i].ToString();
			      	}
			      }
			      HttpClient.PostAsync<PublicModel>(UrlBind.SubmitYeWuOrder,"sid="+ids+"&beizhu="+commTxt+"&token="+user.Token,(model) => {
			      	AllInterface.Dialog.ClosedLoadding();
			      	if(model == null || model.status == 0)
			      	{
			      		AllInterface.Dialog.ToastError((model == null ? "提交订单失败！" : model.msg),2.5);
			      	}
			      	else
			      	{
			      		AllInterface.Dialog.ToastSuccess("提交订单成功！",2.5);
			      		if(falge)
			      		AllInterface.NavigationPage.PopAppointPage(3);
			      		else
			      			AllInterface.NavigationPage.PopAppointPage(1);
			      	}
			      	// The maps are cleared before Bind so that rows loaded again with the same Ids
			      	// do not make delDic.Add throw.
			      	csl.Children.Clear();
			      	page = 1;
			      	ispage = true;
			      	idlist.Clear();
			      	delDic.Clear();
			      	sjDic.Clear();
			      	sjslDic.Clear();
			      	Bind();
	
			      },(code) => {
			      	AllInterface.Dialog.ClosedLoadding();
			      	AllInterface.Dialog.Toast("提交失败",2.5);
			      },25);
		}
		/// <summary>
		/// A successful reply clears loading and hides the indicator. A null or empty list stops
		/// paging; otherwise page is advanced before rendering. The error callback only clears
		/// loading and leaves page as it was, so the next bottom-scroll asks for the same page
		/// again.
		/// </summary>
		void Bind()
		{
			loading = true;
			HttpClient.PostAsync<List<GouWuCheModel>>(UrlBind.YeWuCartList, "page=" + page + "&token=" + user.Token,
			                                          (model) => {
				loading = false;
				if (ai.IsVisible)
				{
					ai.IsVisible = false;
				}
				if (model == null || model.Count<=0)
				{
					ispage = false;
				}
				else
				{
					page++;
					BindContent(model);
				}
				
				             }, (code) => {
				loading = false;
			}, 25);
		}
		void BindContent(List<GouWuCheModel> list)
		{
			// Grouping is per loaded page, so one supplier spread over two pages gets two cards;
			// the later card then replaces the earlier one in sjDic and sjslDic.
			List<IGrouping<int, GouWuCheModel>> buyList = list.GroupBy(a => a.GoodUserId).ToList();
			StackLayout s = new StackLayout();
			foreach (var a in buyList)
			{
				// The Contains check keeps idlist free of duplicates when the same key shows up on
				// more than one page.
				if (!idlist.Contains(a.Key))
				{
					idlist.Add(a.Key);
				}
				var dlist = a.ToList();

				var fsl = new StackLayout
				{ 
					Children ={ 
						new Label{
							// A group always has at least one item, so dlist[0] exists and
							// provides the card header.
							Text = dlist[0].GoodUserNike,
							FontSize = 15,
							TextColor = Color.FromHex("222")
						} 
					},
					Padding = new Thickness(0,5,0,5)
				};

				var ssl = new StackLayout
				{ 
					BackgroundColor = Color.White,
					
					Padding = new Thickness(10,5,10,5),
					Children ={ 
						
						fsl,
						Common.GetLine(1) 
					}
				};

				// The group total is the sum of Price times GoodNum; for example, 12.5 × 2 plus 3
				// × 1 gives 28.
				decimal sprice = 0;
				foreach (var g in dlist)
				{
					sprice += g.Price * g.GoodNum;
					ssl.Children.Add(GetPro(g,a.Key));
				}
				Label labSP = new Label
				{
					Text = "¥ " + sprice.ToString("G0"),
					FontSize = 13,
					TextColor = Color.FromHex("999"),
					VerticalOptions = LayoutOptions.CenterAndExpand
				};
				ssl.Children.Add(
					new StackLayout
					{
						Orientation = StackOrientation.Horizontal,
						Children ={
							new StackLayout
							{ 
								Children ={ 
									new Label{
										Text = string.Empty,
										FontSize = 13,
										TextColor = Color.FromHex("777"),
										VerticalOptions = LayoutOptions.CenterAndExpand,
										
									} 
								},
								HorizontalOptions = LayoutOptions.StartAndExpand,
								Padding = new Thickness(10,0,0,0)
							},
							new StackLayout
							{ 
								Children ={ 
									labSP
								},
								HorizontalOptions = LayoutOptions.End,
								Padding = new Thickness(0,0,10,0)
							}

						},
						Padding = new Thickness(0,5,0,5)
					}
				);




				var f = new StackLayout
				{
					Children ={ssl},
					BackgroundColor = Color.FromHex("e5e7e6"),
					Padding = new Thickness(0,1,0,1)
				};
				

				s.Children.Add(f);

				// These are assigned by indexer, so a later card for the same key overwrites the
				// earlier entries.
				sjDic[a.Key] = labSP;
				sjslDic[a.Key] = f;

			}
			// Each loaded page becomes one block appended below the blocks already shown.
			csl.Children.Add(s);
		}

		/// <summary>
		/// Builds one item row and registers it in delDic. Tapping the image opens the product
		/// page. Tapping the × button posts a delete and updates the row and the group total from
		/// the reply's totalprice; a null or status-0 reply only shows an error toast.
		/// </summary>
		StackLayout GetPro(GouWuCheModel model,int key)
		{
			var sl = new StackLayout();
			var btn = new ExtendedButton()
			{
				Text = "修改数量",
				BackgroundColor = Color.FromHex("4ca2ea"),
				TextColor = Color.White,
				FontSize = 12,
				HeightRequest = 15,
			};
			var b = new ExButton()
			{
				Text = "×",
				BorderColor = Color.FromHex("D40014"),
				BorderWidth = 1,
				TextColor = Color.FromHex("D40014"),
				BackgroundColor = Color.White,
				FontSize = 14,
				HeightRequest = 24,
				WidthRequest = 24,
				BorderRadius = 12,
			};
			var img = new LorsaliaImage{ HeightRequest = 40,
				WidthRequest = 40,
				Source = model.GImage,
			};
			// The Id is copied into a local so the delete and quantity callbacks refer to this
			// row's cart item.
			int oid = model.Id;
			sl.Children.Add(
				new StackLayout
				{
					Children ={
						new StackLayout
						{
							Spacing = 5,
							Orientation = StackOrientation.Horizontal,
							Children ={
								img,
								new StackLayout
								{ 
									Children ={ 
										new Label{
											Text = model.Title,
											FontSize = 15,
											TextColor = Color.Black
										} ,
										new StackLayout
										{ 
											Orientation = StackOrientation.Horizontal,
											Spacing = 10,
											Children ={ 
												new Label{
													Text = "￥ "+model.Price.ToString("G0")+" / "+model.GuiGe,
													FontSize = 13,
													TextColor = Color.Red,
													HorizontalOptions = LayoutOptions.StartAndExpand,
													VerticalOptions = LayoutOptions.CenterAndExpand
												} ,
												new StackLayout
												{ 
													Orientation = StackOrientation.Horizontal,
													Spacing = 20,
													Children ={ 
														GetNumly(model.GoodNum,oid,key),
														b
													},
													VerticalOptions = LayoutOptions.CenterAndExpand,
													HorizontalOptions = LayoutOptions.EndAndExpand
												}
											}
										} ,
									},
									HorizontalOptions = LayoutOptions.FillAndExpand,
									Spacing = 2
								}

							},
							Padding = new Thickness(10,5,10,5)
						}
						,new StackLayout
						{ 
							HeightRequest = 1,
							BackgroundColor = Color.FromHex("e5e7e6")
						}
					}
				}

			);
			delDic.Add(model.Id, sl);
			img.OnClick(()=>{
				AllInterface.NavigationPage.PushPage(new LookGoodPage(model.GoodId,model.GoodUserId));
			});

			btn.Clicked += (sender, e) => {
			};
			b.Clicked += (sender, e) => {
				HttpClient.PostAsync<PublicModel>(UrlBind.DelYeWuCartGood, "cartId=" + oid + "&token=" + user.Token,
				                                  (m) => {
					if (m == null || m.status == 0)
					{
						AllInterface.Dialog.ToastError((m == null ? "删除失败！" : m.msg), 2.5);
					}
					else
					{
						delDic[oid].IsVisible = false;
						delDic.Remove(oid);

						// A totalprice of 0 is treated as the group being empty: its card is
						// cleared and hidden, and both group maps drop the key.
						if(m.totalprice == 0)
						{
							sjslDic[key].Children.Clear();
							sjslDic[key].IsVisible = false;
							sjslDic.Remove(key);
							sjDic.Remove(key);
						}
						// The key may have just been removed above, so the total label is updated
						// only if it is still mapped.
						if(sjDic.ContainsKey(key))
						sjDic[key].Text = "￥ "+m.totalprice.ToString("G0");
						AllInterface.Dialog.Toast("删除成功！", 2.5);
					}

					              }, null,25);

			};

			return sl;
		}

		/// <summary>
		/// A quantity of zero or less is rejected locally and no request is sent; for example,
		/// pressing minus at 1 gives 0 and shows a toast. The count label changes only after the
		/// server confirms, so the next plus or minus starts from the confirmed value.
		/// </summary>
		void UpdateNum(int num,int oid,int key,Label lab)
		{
			if(num <= 0)
			{
				AllInterface.Dialog.Toast("数量不正确！",2.5);
			}
			else
			{
				HttpClient.PostAsync<PublicModel>(UrlBind.EditYeWuCartGoodNum, "num=" + num + "&cartId=" + oid + "&token=" + user.Token,
				                                  (m) => {
					if (m == null || m.status == 0)
					{
						AllInterface.Dialog.ToastError((m == null ? "修改数量失败！" : m.msg), 2.5);
					}
					else
					{
						lab.Text = num+"";
						// The group total is taken from the server reply rather than recalculated
						// on the device.
						sjDic[key].Text = "￥ "+m.totalprice.ToString("G0");
						AllInterface.Dialog.Toast("数量修改成功！", 2.5);
					}
					              }, null,25);
			}
		}
		/// <summary>
		/// Builds the minus, count and plus controls. Plus and minus read the current label text
		/// and request that value ±1; tapping the count opens a prompt for an exact number.
		/// </summary>
		StackLayout GetNumly(int num,int oid,int key)
		{
			Label lnum = new Label
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Text = num.ToString(),
				TextColor = Color.FromHex("949494"),
				FontSize = 10
			};
			var gcl = new MR.Gestures.StackLayout
			{
				Children =
				{
					lnum
					
				},
				Padding = new Thickness(8,0,8,0)
			};
			var img = new LorsaliaImage
			{
				Source = "gouwuchejia.png",
				HeightRequest = 25,
				WidthRequest = 25,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			var img1 = new LorsaliaImage
			{
				Source = "gouwuchejian.png",
				HeightRequest = 25,
				WidthRequest = 25,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			
			var stackY = new StackLayout{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Children ={
					new StackLayout{
						Orientation = StackOrientation.Horizontal,
						Spacing = 0,
						Children = {
							img1,
							gcl,
							img
						}
					}
				}
			};

			img.OnClick(() =>{
				
				int _num = Convert.ToInt32(lnum.Text) + 1;
				UpdateNum(_num,oid,key,lnum);
				
			});
			img1.OnClick(() =>{
				
				int _num = Convert.ToInt32(lnum.Text) - 1;
				UpdateNum(_num,oid,key,lnum);
				
			});
			
			gcl.Tapped += (sender, e) => {
			
				AllInterface.Dialog.Prompt("请输入数量", lnum.Text, (n) => {
				     int nu = 0;
				     // Input that is not a number leaves nu at 0, which UpdateNum then rejects;
				     // for example, "abc" becomes 0 and shows a toast.
				     int.TryParse(n,out nu);
				    UpdateNum(nu,oid,key,lnum);
				}, null,false);

			};
			return stackY;
		}

	}
}
