/*
 * Shows one salesperson's sign-in list for a chosen date, loaded page by page from a remote
 * endpoint and filtered by an area row that is built from the first response. The constructor
 * wires pull-to-refresh, which resets to page 1 and replaces the list, and scroll-to-bottom, which
 * advances the page and appends; both go through Bind. Bind sends the area id, page, date and the
 * isFrist flag. Area taps and SetTime, which the date page pushed from the header button calls
 * back, clear the list and start a fresh refresh.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lorsalia.ZenroLia
{
    public partial class MySalesSignPage : BaseContentPage
    {
        private int _salesId;

        public DateTime CurrentDate;

        /// <summary>
        /// Stays true until the first successful response, so the area row is built only once;
        /// until then it is also sent to the server with each request.
        /// </summary>
        bool isFrist;

        /// <summary>
        /// The currently selected area label; its StyleId holds the area id sent as sid, and while
        /// it is null sid is 0.
        /// </summary>
        Label _lastAreaLab;
        int _page;//页数
        public MySalesSignPage(int salesId, string salesName)
        {
            isFrist = true;
            _page = 1;
            InitializeComponent();
            this._salesId = salesId;
            this.CurrentDate = DateTime.Now.Date;
            baseHeaderView.SetTitle(salesName + "-拜访记录");
            this.timeLab.Text =" 日期：" + this.CurrentDate.ToString("yyyy-MM-dd");
            var dateBtn = new ExButton()
            {
                HeightRequest = 50,
                WidthRequest = 50,
                BackgroundColor = Color.FromHex("4ca2ea"),
                BorderRadius = 0,
                Text = "日 期",
                TextColor = Color.White
            };
            dateBtn.Clicked += delegate
            {
                AllInterface.NavigationPage.PushPage(new SalesSignDatePage(this.CurrentDate, this));
            };
            this.baseHeaderView.AddRightView(dateBtn);
            this.listView.BackgroundColor = Color.White;
            this.listView.ItemTemplate = new DataTemplate(() => new SalesSignCell());
            listView.PullToDownRefresCommand = new LorsaliaCommand(async e =>
            {
                _page = 1;
                await Bind(true);
            });
            listView.ScrollBottomCommand = new LorsaliaCommand(async e =>
            {
                // The page is advanced before the request, so Bind reads the next page number when
                // it builds the query.
                _page++;
                await Bind(false);
            });
            listView.ItemTapped += (sender, e) =>
            {
                var user = e.Item as UserInformation;
                if (user != null && user.IsSign)
                {
                    AllInterface.NavigationPage.PushPage(new MySignUserPage(user.SignId, user.Nike, salesName));
                }
            };
        }
        public override void OnCreate()
		{
			this.listView.BeginRefreshing();
		}
		#region Data
		/// <summary>
		/// 绑定数据源
		/// </summary>
		/// <param name="isPullRefresing">是否是下拉刷新操作</param>
		async Task Bind(bool isPullRefresing)
		{
			// StyleId carries the area id as text, so a label with StyleId "3" yields sid=3 in the
			// query.
			string styleId = _lastAreaLab == null ? "0" : _lastAreaLab.StyleId;
			int sid = Convert.ToInt32(styleId);
		    string url = string.Format("?token={0}&sid={1}&saleId={2}&page={3}&isFrist={4}&time={5}", CurrentUser.User.Token, sid, this._salesId, _page, this.isFrist, this.CurrentDate.ToString("yyyy-MM-dd"));
			var requestApi = UrlBind.GetSalesSignApi + url;
			Callback<ServiceBaseModel<SalesUserModel>> callback = result =>
			{
				if (result.IsSuccess)
				{
					var model = result.Data;
					if (this.isFrist)
					{
						this.isFrist = false;
						this.BindArea(model.SrList);
					}
					// A status code of zero or below marks the last page: bottom loading is turned
					// off, and an empty list leaves the shown items untouched.
					if (result.StatusCode <= 0)
					{
						this.listView.IsHasMoreData = false;
						if (!model.List.Any())
							return;
					}

					// A pull refresh replaces the items with the new page, while a bottom scroll
					// appends them to the existing collection.
					if (isPullRefresing)
					{
						this.listView.ItemsSource = model.List;
					}
					else
					{
						this.listView.ItemsSource.AddRangeData(model.List);
					}
				}
				else
				{
					AllInterface.Dialog.Toast(result.Error);
				}
			};
			await HttpClient.GetAsyncTask(requestApi, callback, error: error =>
			{
                AllInterface.Dialog.Toast("获取数据失败");
			});
		}
		/// <summary>
		/// 绑定顶部区域菜单
		/// </summary>
		/// <param name="list"></param>
		private void BindArea(IList<SalesAreaModel> list)
		{
			for (int i = 0; i < list.Count; i++)
			{
				var lab = new Label
				{
					Text = list[i].AreaName,
					TextColor = Color.FromHex("949494"),
					FontSize = 20,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					FontAttributes = FontAttributes.Bold,
					StyleId = list[i].Id.ToString()
				};
				// The first area starts selected in red and becomes the filter for later requests;
				// the first request itself went out with sid 0.
				if (i == 0)
				{
					lab.TextColor = Color.Red;
					this._lastAreaLab = lab;
				}
				this.areaSly.Children.Add(lab);
				lab.OnClick(() =>
				{
					if (this._lastAreaLab.StyleId != lab.StyleId)
					{
						// Area switches are ignored while a bottom load is running, so that
						// appended page cannot land in the list of a newly chosen area.
						if (this.listView.IsBottomRefreshing)
							return;
						_page = 1;
						this._lastAreaLab.TextColor = Color.FromHex("949494");
						lab.TextColor = Color.Red;
						this._lastAreaLab = lab;
						this.ClearListView();
						this.listView.BeginRefreshing();
					}
				});
			}
		}
		private void ClearListView()
		{
			// An empty collection is assigned instead of null so that later appends in Bind have a
			// collection to add to.
			this.listView.ItemsSource = new ObservableCollectionFast<UserInformation>();
		}
		/// <summary>
		/// Called back by the date page with the picked date; the label, list and data are all
		/// reset for it.
		/// </summary>
		public void SetTime(DateTime time)
		{
			this.CurrentDate = time;
			this.timeLab.Text = " 日期：" + time.ToString("yyyy-MM-dd");
			this.ClearListView();
			this.listView.BeginRefreshing();
		}
		#endregion

	}
}
