/*
 * Shows the user's shopping cart, which is loaded page by page from the server and grouped by
 * seller, and lets the user change quantities, delete items and submit an order with a remark. The
 * constructor builds a submit button and a scroll view whose bottom command calls Bind. Bind posts
 * the page number and token, and its callback passes the returned list to BindContent. BindContent
 * builds one block per seller, using GetPro and GetNumly for each item row. Dictionaries keyed by
 * item Id and by seller key let the later delete and quantity callbacks find the right row, block
 * and subtotal label once the server answers.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;
using MR.Gestures;
using StackLayout = Xamarin.Forms.StackLayout;
using Label = Xamarin.Forms.Label;
using TwinTechsForms;
using TwinTechsFormsDemo;
using XLabs.Ioc;
using XLabs.Platform.Services;
using XLabs.Platform.Device;
using XLabs.Serialization;
using XLabs.Forms.Controls;

namespace Lorsalia.ZenroLia
{
	public class GouWuChePage : BasePage
	{
		/// <summary>
		/// Next page to request; Bind's callback increments it only when a non-empty list comes
		/// back.
		/// </summary>
		int page = 1;
		User user;
		/// <summary>
		/// Becomes false once the server returns a null or empty list, after which scrolling to the
		/// bottom no longer loads.
		/// </summary>
		bool ispage = true;
		StackLayout csl;
		/// <summary>
		/// Item Id to its row, so the delete callback can hide that row.
		/// </summary>
		Dictionary<int,StackLayout> delDic;
		/// <summary>
		/// Seller key to its subtotal label, rewritten with the server's totalprice after a delete
		/// or quantity change.
		/// </summary>
		Dictionary<int,Label> sjDic;
		/// <summary>
		/// Seller key to the whole seller block, hidden when a delete leaves the seller's total at
		/// zero.
		/// </summary>
		Dictionary<int,StackLayout> sjslDic;
		/// <summary>
		/// Every distinct GoodUserId seen across all loaded pages; submitOrder sends them as the
		/// order's id list.
		/// </summary>
		List<int> idlist;
		/// <summary>
		/// Set from the start of Bind until its callback runs, so the bottom command cannot start a
		/// second overlapping request.
		/// </summary>
		bool loading;
		public GouWuChePage()
		{
			showLabel.Text = "购物车";
			idlist = new List<int>();
			rightSl.Children.Add (new MR.Gestures.StackLayout(){ 
				WidthRequest = 50,
				HeightRequest = 50,
				Children={ new Label(){ Text = "提交订单" ,HorizontalOptions = LayoutOptions.CenterAndExpand,VerticalOptions = LayoutOptions.CenterAndExpand,TextColor = Color.White}},
				TappedCommand = new Command (()=>{
					// The remark typed in the prompt is passed to submitOrder as commTxt.
					AllInterface.Dialog.Prompt("备注","",new Action<String>(n =>
							{
								submitOrder(n);
							}), null, true, 0);
				})
			});
			delDic = new Dictionary<int,StackLayout>();
			sjDic = new Dictionary<int, Label>();
			sjslDic = new Dictionary<int, StackLayout>();
			user = CurrentUser.GetUser();
			csl = new StackLayout () {
				Spacing = 0
			};
			stack.Children.Add (new StackLayout () {
				Children = {
					new ExScrollView(){
						VerticalOptions = LayoutOptions.FillAndExpand,
						Content = csl,
						BottomCommand = new Command(delegate(object e) {
							// Skips loading when paging has ended or a request is still in flight.
							if(!ispage || loading) return;
							Bind ();
						})
					}
				},
				Padding = new Thickness{ Left=0,Right=0,Top=10,Bottom=10}
			});
			Bind ();
		}
		void submitOrder(String commTxt)
		{
			AllInterface.Dialog.Loadding ("订单提交中...");
			String idstr = string.Empty;
			// Joins the ids with commas, e.g. ids 3, 7 and 9 give "3,7,9".
			for(var i=0;i<idlist.Count;i++)
			{
				if(i==0) idstr += idlist[i].ToString();
				else idstr += ","+idlist[i].ToString();
			}
			try{
				HttpClient.PostAsync<PublicModel> (UrlBind.SubmitOrder, "idstr=" + idstr + "&token=" + user.Token+"&reMark="+commTxt, 
					new Callback<PublicModel> ((PublicModel model) => {
						AllInterface.Dialog.ClosedLoadding ();
						if(model==null || model.status==0) AllInterface.Dialog.ToastError (model==null?"提交订单失败！":model.msg, 2.5);
						else {
							AllInterface.Dialog.Toast ("提交订单成功！", 2.5);
							// After a successful order, all paging state and every lookup is reset
							// before reloading from page 1. Without clearing delDic, the
							// delDic.Add in GetPro would throw on an Id that is shown again.
							csl.Children.Clear ();
							page = 1;
							ispage = true;
							delDic.Clear ();
							sjDic.Clear ();
							sjslDic.Clear ();
							idlist.Clear ();
							Bind ();
						}
					}), null,25);
			}
			catch{
				AllInterface.Dialog.ClosedLoadding ();
			}
		}
		void Bind()
		{
			loading = true;
			try
			{
				HttpClient.PostAsync<List<GouWuCheModel>> (UrlBind.GouWuCheList, "page="+page+"&token=" + user.Token, 
					new Callback<List<GouWuCheModel>> ((List<GouWuCheModel> model) => {
						loading = false;
						// A null or empty result ends paging; page only advances when items
						// arrived.
						if(model==null || model.Count<=0) ispage = false;
						else{
							page ++;
							BindContent(model);
						}
						AllInterface.Dialog.ClosedLoadding ();
					}), null,25);
			}
			catch{
				AllInterface.Dialog.ClosedLoadding ();
			}
		}
		void BindContent(List<GouWuCheModel> list)
		{
			// Grouping happens within one page only, so a seller spread over two pages gets two
			// blocks, and the dictionaries keep the later one.
			var gglist = list.GroupBy (a => a.GoodUserId).ToList();
			StackLayout sl = new StackLayout ();
			foreach (var nGroup in gglist) {
				// The Contains check keeps idlist free of duplicates across pages.
				if(!idlist.Contains(nGroup.Key)) idlist.Add (nGroup.Key);
				List<GouWuCheModel> gelist = nGroup.ToList ();
				StackLayout cl = new StackLayout () {
					BackgroundColor = Color.FromHex ("e5e7e6"),
					Padding = new Thickness{ Left = 0,Right=0,Top=1,Bottom=1}
				};
				StackLayout pl = new StackLayout () {
					BackgroundColor = Color.White,
					Padding = new Thickness{ Left = 10,Right=10,Top=5,Bottom=5}};
				pl.Children.Add (new StackLayout () {
					Padding = new Thickness{ Left = 0, Right = 0, Top = 5, Bottom = 5 },
					Children = { new Label () {
							// GroupBy never yields empty groups, so the first item always exists
							// to supply the seller's display name.
							Text = gelist[0].GoodUserNike,
							FontSize = 15, 
							TextColor = Color.FromHex ("222")
						}
					}
				});
				pl.Children.Add (Common.GetLine (1));
				// Subtotal is price times quantity summed per seller, e.g. 12 × 2 plus 5 × 1 gives
				// 29, shown as "¥ 29".
				decimal allsj = new decimal(0);
				foreach (var nge in gelist) {
					allsj += nge.Price * nge.GoodNum;
					pl.Children.Add (GetPro (nge,nGroup.Key));
				}
				var sljg = new Label(){Text="¥ "+allsj.ToString("G0"), FontSize = 13, TextColor = Color.FromHex("999"),VerticalOptions = LayoutOptions.CenterAndExpand};
				pl.Children.Add (new StackLayout () {
					Padding = new Thickness{ Left = 0,Right = 0,Top= 5,Bottom = 5},
					Orientation = StackOrientation.Horizontal,
					Children={new StackLayout{
						  Children={new Label(){Text="",FontSize= 13, TextColor = Color.FromHex("777"),VerticalOptions = LayoutOptions.CenterAndExpand}},
							HorizontalOptions = LayoutOptions.StartAndExpand,
							Padding = new Thickness{Left = 10,Right= 0,Top=0,Bottom= 0}
						},new StackLayout{
							Children={sljg},
							HorizontalOptions = LayoutOptions.End,
							Padding = new Thickness{Left = 0,Right= 10,Top=0,Bottom= 0}
						}}
				});
				cl.Children.Add (pl);
				sl.Children.Add (cl);
				// Indexer assignment overwrites any earlier entry for the same seller key instead
				// of throwing.
				sjDic[nGroup.Key] = sljg;
				sjslDic[nGroup.Key] = cl;
			}
			csl.Children.Add (sl);
		}
		StackLayout GetPro(GouWuCheModel model,int key)
		{
			StackLayout sl = new StackLayout ();
			var editBtn = new XLabs.Forms.Controls.ExtendedButton ()
			{
				Text = "修改数量",
				BackgroundColor = Color.FromHex ("4ca2ea"),
				TextColor = Color.White,
				FontSize = 12,
				HeightRequest = 15
			};
			var delLab =new ExButton(){ 
				Text = "×",
				FontSize = 14,
				BorderColor = Color.FromHex ("D40014"),
				BorderWidth = 1,
				TextColor = Color.FromHex ("D40014"),
				BackgroundColor = Color.White,
				HeightRequest = 24,
				WidthRequest = 24,
				BorderRadius=12
			};
			// Copied into a local so the delete closure and GetNumly keep this row's Id.
			var oid = model.Id;
			StackLayout cl = new StackLayout (){
				Children={ 
					new StackLayout(){
						Spacing = 2,HorizontalOptions = LayoutOptions.FillAndExpand,
						Children={new Label(){ Text=model.Title,FontSize = 15,TextColor=Color.Black},
							new StackLayout(){
								Orientation = StackOrientation.Horizontal,
								Spacing = 10,
								Children={
									new Label(){ Text= "￥ "+model.Price.ToString ("G0")+" / "+model.GuiGe,FontSize = 13 , TextColor = Color.Red,HorizontalOptions = LayoutOptions.StartAndExpand,VerticalOptions = LayoutOptions.CenterAndExpand},
									new StackLayout(){Orientation = StackOrientation.Horizontal,HorizontalOptions = LayoutOptions.EndAndExpand,Spacing=20,Children={GetNumly(model.GoodNum,oid,key),delLab}}
								}
							}}
					},
					new StackLayout(){ BackgroundColor = Color.FromHex("e5e7e6"),HeightRequest =1}
				}
			};

			sl.Children.Add (cl);
			// Add throws on a duplicate key, so each item Id must appear only once among the
			// loaded rows.
			delDic.Add (model.Id, cl);

			editBtn.Clicked += ((object sender, System.EventArgs e) => {
			});
			delLab.Clicked += ((object sender, System.EventArgs e) => {
				// Delete request for this item; the UI changes only after the server reports
				// success.
				HttpClient.PostAsync<PublicModel> (UrlBind.DelGWCGood, "oid="+oid+"&token=" + user.Token, 
					new Callback<PublicModel> ((PublicModel m) => {
						if(m==null || m.status==0) AllInterface.Dialog.ToastError (m==null?"删除失败！":m.msg, 2.5);
						else{
							delDic[oid].IsVisible = false;
							delDic.Remove(oid);
							// A totalprice of zero is treated as the seller having no items left.
							// The block is cleared and hidden, and both seller entries are
							// dropped, so the ContainsKey check below skips the label update.
							if(m.totalprice==0){
								sjslDic[key].Children.Clear();
								sjslDic[key].IsVisible = false;
								sjslDic.Remove(key);
								sjDic.Remove(key);
							}
							if(sjDic.ContainsKey(key))
								sjDic[key].Text = "￥ "+m.totalprice.ToString("G0");
							AllInterface.Dialog.Toast("删除成功！",2.5);
						}
					}), null,25);
			});
			return sl;
		}
		void UpdateNum(int num,int oid,int key,Label lab)
		{
			// Zero or negative quantities are rejected locally and no request is sent.
			if(num<=0) AllInterface.Dialog.Toast("数量不正确！",2.5);
			else{
				HttpClient.PostAsync<PublicModel> (UrlBind.EditGWCGoodNum, "num="+num.ToString()+"&oid="+oid+"&token=" + user.Token, 
					new Callback<PublicModel> ((PublicModel m) => {
						if(m==null || m.status==0) AllInterface.Dialog.ToastError (m==null?"修改数量失败！":m.msg, 2.5);
						else{
							// The quantity label changes only on success, and the subtotal is
							// replaced by the server's totalprice rather than recomputed here.
							lab.Text = num.ToString();
							sjDic[key].Text = "￥ "+m.totalprice.ToString("G0");
							AllInterface.Dialog.Toast("数量修改成功！",2.5);
						}
					}), null,25);
			}
		}
		StackLayout GetNumly(int num,int oid,int key)
		{
			var lnum = new Label () {
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Text = num.ToString (),
				TextColor = Color.FromHex ("949494"),
				FontSize = 10
			};
			var mBtnB = new MR.Gestures.StackLayout () {
				Children={lnum},
				Padding = new Thickness{ Left=8,Right=8,Top=0,Bottom=0}
			};
			var addimg = new LorsaliaImage () {
				Source = "gouwuchejia.png",
				HeightRequest = 25,
				WidthRequest = 25,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			var subimg = new LorsaliaImage () {
				Source = "gouwuchejian.png",
				HeightRequest = 25,
				WidthRequest = 25,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			var tv = new StackLayout (){
				VerticalOptions=LayoutOptions.CenterAndExpand,
				Children={
					new StackLayout(){
						 Orientation = StackOrientation.Horizontal,
						 Spacing = 0,
						 Children={subimg,mBtnB,addimg}
					}
				}
			};
			LorsaliaExpand.OnClick (addimg, new Action (() => {
				// Reads the current label, e.g. "3", and requests 4; the label shows 4 only once
				// the server confirms.
				var t = Convert.ToInt32(lnum.Text) + 1;
				UpdateNum(t,oid,key,lnum);
			}));
			LorsaliaExpand.OnClick (subimg, new Action (() => {
				// Going below 1 yields 0, which UpdateNum rejects with a toast.
				var t = Convert.ToInt32(lnum.Text) - 1;
				UpdateNum(t,oid,key,lnum);
			}));
			mBtnB.Tapped += (object sender,TapEventArgs e) => {
				AllInterface.Dialog.Prompt("请输入数量",lnum.Text,new Action<String>(n =>
						{
							int count = 0;
							// TryParse leaves count at 0 for non-numeric input, which UpdateNum
							// then rejects.
							int.TryParse(n,out count);
							UpdateNum(count,oid,key,lnum);
						}), null, false, 0);
			};
			return tv;
		}
	}
}
