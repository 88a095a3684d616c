/*
 * Builds a four-level region picker page. Tapping a row in the scroll area stores that region's
 * name and id in a header label, then loads the next level's rows into the same scroll view. Each
 * level is fetched by a POST to UrlBind.GetCityArea with the parent's id and a level from 1 to 4.
 * The callback fills a reused stack, which is already on screen while the request runs. Tapping a
 * header clears every level below it and reloads that header's list. Once a fourth-level row is
 * chosen, the confirm button appears; it writes the joined names and ids into the caller's label,
 * optionally saves them to the user's profile, and pops the page.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
	public class SelectAddRess : BasePage
	{
		/// <summary>
		/// Header labels that hold the chosen name in Text and the chosen region id, as a string,
		/// in StyleId. The header handlers parse StyleId back to int, and the confirm button joins
		/// it into the caller's label.
		/// </summary>
		Label ProvinceLable, CityLable, CountyLable, circleLable;

		/// <summary>
		/// Header strips, each wrapping one of the labels above and hidden until its level has a
		/// selection.
		/// </summary>
		StackLayout ProvinceInfo, CityInfo, CountyInfo, circleInfo;

		/// <summary>
		/// One reused list container per level. The get and load methods clear and refill these,
		/// and sc.Content is swapped between them, so rows that arrive late still land in the view
		/// being shown.
		/// </summary>
		StackLayout circleStack;
		StackLayout cityStack;
		StackLayout countyStack;
		StackLayout provinceStack;

		/// <summary>
		/// Holds the list for the level currently being chosen.
		/// </summary>
		ScrollView sc;

		/// <summary>
		/// Shown only after a fourth-level row is tapped, and hidden again by any header tap or a
		/// county row tap.
		/// </summary>
		Button button;

		/// <summary>
		/// lableInfo receives the joined result, and isEdit decides whether updateInfo also posts
		/// it to the server.
		/// </summary>
		public SelectAddRess(Label lableInfo = null, bool isEdit = true)
		{
			circleStack = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
			cityStack = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
			countyStack = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };
			provinceStack = new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand };

			sc = new ScrollView() { VerticalOptions = LayoutOptions.FillAndExpand };

			button = new Button()
			{
				TextColor = Color.White,
				BackgroundColor = Color.FromHex("0092de"),
				Text = "确   认",
				FontAttributes = FontAttributes.Bold,
				FontSize = 18,
				IsVisible = false
			};

			showLabel.Text = "选择所在区域";
		
			ProvinceLable = new Label
			{
				TextColor = Color.FromHex("949494"),
				FontSize = 14,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontAttributes = FontAttributes.Bold,
			};

			ProvinceInfo = new StackLayout
			{
				IsVisible=false,
				BackgroundColor = Color.FromHex("FFDAB9"),
				WidthRequest = Common.GetWidth(),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children ={
					ProvinceLable,

				}
			};

			// The four header strips and their dividers go into stack in level order, ahead of the
			// scroll area and the button.
			stack.Children.Add(ProvinceInfo);
			stack.Children.Add(Common.GetLine());

			CityLable = new Label
			{
				TextColor = Color.FromHex("949494"),
				FontSize = 14,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontAttributes = FontAttributes.Bold,

			};

			CityInfo = new StackLayout
			{
				BackgroundColor = Color.FromHex("FFDAB9"),
				IsVisible = false,
				WidthRequest = Common.GetWidth(),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children = {
					CityLable,

				}
			};

			stack.Children.Add(CityInfo);
			stack.Children.Add(Common.GetLine());

			CountyLable = new Label
			{
				TextColor = Color.FromHex("949494"),
				FontSize = 14,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontAttributes = FontAttributes.Bold,
			};

			CountyInfo = new StackLayout
			{
				IsVisible = false,
				BackgroundColor = Color.FromHex("FFDAB9"),
				WidthRequest = Common.GetWidth(),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children = {
					CountyLable,

				}
			};

			stack.Children.Add(CountyInfo);
			stack.Children.Add(Common.GetLine());


			circleLable = new Label
			{
				TextColor = Color.FromHex("949494"),
				FontSize = 14,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				FontAttributes = FontAttributes.Bold,
			};

			circleInfo = new StackLayout()
			{
				IsVisible=false,
				WidthRequest = Common.GetWidth(),
				BackgroundColor = Color.FromHex("FFDAB9"),
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children ={
					circleLable,
				}
			};


			stack.Children.Add(circleInfo);
			stack.Children.Add(Common.GetLine());

			// The province stack is returned at once and filled when the request returns.
			sc.Content = getProvinceList();


			stack.Children.Add(new StackLayout { VerticalOptions = LayoutOptions.FillAndExpand, Children = { sc } });
		
			// With headers A, B, C, D and ids 1, 2, 3, 4, the label gets Text "A,B,C,D" and
			// StyleId "1,2,3,4". updateInfo later splits these same strings on commas and reads
			// the parts by position.
			button.Clicked += (sender, e) =>
			{
				lableInfo.Text = ProvinceLable.Text + "," + CityLable.Text + "," + CountyLable.Text + "," + circleLable.Text;
				lableInfo.StyleId = ProvinceLable.StyleId + "," + CityLable.StyleId + "," + CountyLable.StyleId + "," + circleLable.StyleId;
				if (isEdit)
				{     
					updateInfo(lableInfo.Text,lableInfo.StyleId);
				}
				AllInterface.NavigationPage.PopPage();
			};

		
			stack.Children.Add(new StackLayout
			{
				Padding = new Thickness(10, 0, 10, 5),
				Children = { button },
			});

			// Tapping the province header hides and clears the city, county and fourth-level
			// choices (text and id), hides the button, and shows the province list again.
			LorsaliaExpand.OnClick(ProvinceInfo,()=>
				{
					button.IsVisible = false;
					CityInfo.IsVisible = false;
					CountyInfo.IsVisible = false;
					circleInfo.IsVisible = false;
					CityLable.Text = string.Empty;
					CityLable.StyleId = string.Empty;
					CountyLable.Text = string.Empty;
					CountyLable.StyleId = string.Empty;
					circleLable.Text = string.Empty;
					circleLable.StyleId = string.Empty;
					sc.Content = getProvinceList();
				});

			// Tapping the city header keeps the province and city, clears the county and fourth
			// level, and reloads the cities under the stored province id.
			LorsaliaExpand.OnClick(CityInfo, () =>
				{
					button.IsVisible = false;
					CountyInfo.IsVisible = false;
					circleInfo.IsVisible = false;
					CountyLable.Text = string.Empty;
					CountyLable.StyleId = string.Empty;
					circleLable.Text = string.Empty;
					circleLable.StyleId = string.Empty;
					sc.Content = getCityList(int.Parse(ProvinceLable.StyleId));
				});

			// Tapping the county header clears only the fourth level and reloads the counties
			// under the stored city id.
			LorsaliaExpand.OnClick(CountyInfo, () =>
				{
					button.IsVisible = false;
					circleInfo.IsVisible = false;
					circleLable.Text = string.Empty;
					circleLable.StyleId = string.Empty;
					sc.Content = getCountyList(int.Parse(CityLable.StyleId));
				});

			Content = stack;
		}

		/// <summary>
		/// Clears the province rows, then requests the top level with parentId 0 and level 1. Rows
		/// are added by loadPrivce only when the reply has at least one entry, so an empty reply
		/// leaves the list empty.
		/// </summary>
		StackLayout getProvinceList()
		{
			provinceStack.Children.Clear();
			bool isBol = true;
			if (isBol)
			{
				var urlBind = UrlBind.GetCityArea;
				string json = "parentId=0&level=1";
				HttpClient.PostAsync<List<Region>>(urlBind, json, (mList) =>
					{
						if (mList.Count > 0)
						{
							loadPrivce(mList);
						}
					});
			}

			return provinceStack;
		}

		/// <summary>
		/// Requests the regions under parentID at level 2 and returns cityStack right away. The
		/// callback fills it through loadCity only when the reply is non-null and non-empty.
		/// </summary>
		StackLayout getCityList(int parentID)
		{
			cityStack.Children.Clear();
			var localDt = new List<Region>();
			var isHas = true;
			if (localDt != null && localDt.Count>0)
			{
				isHas = false;
				loadCity(localDt);
			}
			if (isHas)
			{
				var urlBind = UrlBind.GetCityArea;
				string json = string.Format("parentId={0}&level=2", parentID);
				HttpClient.PostAsync<List<Region>>(urlBind, json, (cList) =>
					{
						if (cList!=null && cList.Count > 0)
						{
							loadCity(cList);
						}
					});
			}

			return cityStack;
		}

		/// <summary>
		/// Same pattern at level 3, filling countyStack through loadCounty.
		/// </summary>
		StackLayout getCountyList(int parentID)
		{
			countyStack.Children.Clear();
			var urlBind = UrlBind.GetCityArea;
			string json = string.Format("parentId={0}&level=3", parentID);
			HttpClient.PostAsync<List<Region>>(urlBind, json, (pList) =>
				{
					if (pList!=null && pList.Count > 0)
					{
						loadCounty(pList);
					}
				});

			return countyStack;
		}

		/// <summary>
		/// Same pattern at level 4, but it returns nothing; callers set sc.Content to circleStack
		/// themselves.
		/// </summary>
		void getCircleList(int parentID)
		{
			circleStack.Children.Clear();
			var urlBind = UrlBind.GetCityArea;
			string json = string.Format("parentId={0}&level=4", parentID);
			HttpClient.PostAsync<List<Region>>(urlBind, json, (pList) =>
				{
					if (pList != null && pList.Count > 0)
					{
						loadCircle(pList);
					}
				});
		}


		/// <summary>
		/// Splits the joined names and ids back into positions, then posts them to
		/// UrlBind.EditUserInfo with typeId 7 and the current user's token.
		/// </summary>
		void updateInfo(string strTxt, string strId)
		{
			string[] str = strTxt.Split(',');
			string[] strResult = strId.Split(',');
			
			User user = CurrentUser.GetUser();

			string strJson = string.Empty;
			// When the third name is empty, the first name and id are sent as the city, the second
			// as the area, and provinceId is -1. Otherwise, positions 0, 1 and 2 are sent as
			// province, city and area.
			if (string.IsNullOrEmpty(str[2])) {
				strJson = string.Format("typeId=7&value=-1&token={0}&cityName={1}&cityId={2}&areaId={3}&areaName={4}&provinceId=-1", user.Token, str [0], strResult [0], strResult [1], str [1]);
			} else {
				strJson = string.Format ("typeId=7&value=-1&token={0}&provinceId={1}&provinceName={2}&cityName={3}&cityId={4}&areaId={5}&areaName={6}", user.Token, strResult [0], str [0], str [1],strResult [1], strResult [2], str [2]);
			}
			HttpClient.PostAsync<PublicModel>(UrlBind.EditUserInfo, strJson, u =>
				{
					// A toast with the server message is shown only when status equals 1.
					if (u.status.Equals(1))
					{
						AllInterface.Dialog.Toast(u.msg, 2.5);
					}
				});
		}

		/// <summary>
		/// Adds one 35-high row and a divider per region, with the name and id carried by the row's
		/// label. Tapping a row records them in the province header, shows that header, starts the
		/// city request, and switches the scroll view to the city list.
		/// </summary>
		void loadPrivce(List<Region> mList)
		{
			foreach (Region item in mList)
			{
				var provinceName = new Label()
					{
						TextColor = Color.FromHex("949494"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes = FontAttributes.Bold,
						Text = item.Name,
						StyleId = item.Id.ToString()

					};
				var lookInfo = new StackLayout()
					{
						HeightRequest = 35,
						Children ={
							provinceName,

						}
					};
				provinceStack.Children.Add(lookInfo);
				provinceStack.Children.Add(Common.GetLine());
				LorsaliaExpand.OnClick(lookInfo,()=>
					{
						ProvinceLable.Text = provinceName.Text.Trim();
						ProvinceLable.StyleId = provinceName.StyleId;
						if(!ProvinceInfo.IsVisible)
						{
							ProvinceInfo.IsVisible = true;
						}
						getCityList(item.Id);
						sc.Content=cityStack;
					});
			}
		}

		/// <summary>
		/// Same row pattern for cities. A tap fills the city header, starts the level-3 request,
		/// and shows countyStack.
		/// </summary>
		void loadCity(List<Region> cList)
		{
			foreach (Region item in cList)
			{
				var cityName = new Label
					{
						TextColor = Color.FromHex("949494"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes = FontAttributes.Bold,

						Text = item.Name,
						StyleId = item.Id.ToString()
					};
				var lookInfo = new StackLayout()
					{
						HeightRequest = 35,
						Children ={
							cityName,

						},
					};
				cityStack.Children.Add(lookInfo);
				cityStack.Children.Add(Common.GetLine());
				LorsaliaExpand.OnClick(lookInfo, () =>
					{
						CityLable.Text = cityName.Text.Trim();
						CityLable.StyleId = cityName.StyleId;
						if(!CityInfo.IsVisible)
						{
							CityInfo.IsVisible = true;
						}
						getCountyList(item.Id);
						sc.Content=countyStack;
					});

			}
		}

		/// <summary>
		/// Same row pattern for counties. A tap hides the button, since a new county means any
		/// earlier fourth-level choice no longer fits, then requests level 4 and shows circleStack.
		/// </summary>
		void loadCounty(List<Region> pList)
		{
			foreach (Region item in pList)
			{
				var countyName = new Label
					{
						TextColor = Color.FromHex("949494"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes = FontAttributes.Bold,
						Text = item.Name,
						StyleId = item.Id.ToString()
					};

				var lookInfo = new StackLayout()
					{
						HeightRequest = 35,
						Children ={
							countyName,

						},
					};
				countyStack.Children.Add(lookInfo);
				countyStack.Children.Add(Common.GetLine());
				LorsaliaExpand.OnClick(lookInfo, () =>
					{
						button.IsVisible=false;
						CountyLable.Text = countyName.Text.Trim();
						CountyLable.StyleId = countyName.StyleId;
						if(!CountyInfo.IsVisible)
						{
							CountyInfo.IsVisible = true;
						}
						getCircleList(item.Id);
						sc.Content=circleStack;
					});
			}
		}

		/// <summary>
		/// Rows for the last level. A tap only records the choice in the fourth header and reveals
		/// the confirm button, with no further request.
		/// </summary>
		void loadCircle(List<Region> pList)
		{
			foreach (Region item in pList)
			{
				var countyName = new Label
					{
						TextColor = Color.FromHex("949494"),
						FontSize = 14,
						HorizontalOptions = LayoutOptions.CenterAndExpand,
						VerticalOptions = LayoutOptions.CenterAndExpand,
						FontAttributes = FontAttributes.Bold,
						Text = item.Name,
						StyleId = item.Id.ToString()
					};
				var lookInfo = new StackLayout()
					{
						HeightRequest = 35,
						Children ={
							countyName,

						},
					};
				circleStack.Children.Add(lookInfo);
				circleStack.Children.Add(Common.GetLine());
				LorsaliaExpand.OnClick(lookInfo, () =>
					{
						button.IsVisible = true;
						circleLable.Text = countyName.Text.Trim();
						circleLable.StyleId = countyName.StyleId;
						if(!circleInfo.IsVisible)
						{
							circleInfo.IsVisible = true;
						}
					});
			}
		}
	}
}
