/*
 * Builds the offline menu page as a three-column grid of tiles that download or refresh local
 * data, open the offline order, upload and cart pages, and fetch or delete large product images.
 * The isData field, computed at construction and set true after a successful download, picks
 * between the full download and the time-based update, which both post to the same endpoint. Each
 * data path gathers unique image names, downloads them one at a time while advancing a progress
 * dialog, then writes every part of the reply into the local services and refreshes the size badge
 * on the first tile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using static Lorsalia.ZenroLia.AllInterface;
using Device = Xamarin.Forms.Device;
using XLabs.Forms.Controls;
using Lorsalia.ZenroLia;

namespace Lorsalia.ZenroLia
{
    public class OfflinePage : BasePage
    {
        //商品表
        private GoodsService _goodsService;
        //用户表
        private UserService _userService;
        //合作社表
        private UsersHeZuoService _usersHeZuoService;
        //用户数据表
        private UsersSaleService _usersSaleService;
        //数据库版本表
        private DBSetService _dBSetService;
        /// <summary>
        /// Services for price records, sales regions, booked goods, stock and print settings are
        /// written by both data paths but take no part in the isData check.
        /// </summary>
        private SalesPriceTrackService _salesPriceTrackService;
        private SalesRegionService _salesRegionService;
        private BookGoodsService _bookGoodsService;
        private GoodsStockService _goodsStockService;
        private OrderPrintSetService _orderPrintSetService;
        //表是否有数据
        private bool isData;
        
        //资源数据标签
        private Label dataLabel;
        //商品大图
        private Label normalDataLabel;
        /// <summary>
        /// Every service is created before the tiles are built, because the first tile's caption
        /// and the size badge depend on isData, which is true when any of the goods, user,
        /// cooperative or salesperson services reports data.
        /// </summary>
        public OfflinePage()
        {
            showLabel.Text = "离线订单";
            var relative = new RelativeLayout();
            #region 实例化对象
            //实例化商品表
            _goodsService = new GoodsService();
            //实例化用户表
            _userService = new UserService();
            //实例化合作社表
            _usersHeZuoService = new UsersHeZuoService();
            //实例化用户数据表
            _usersSaleService = new UsersSaleService();
            //实例化数据库版本表
            _dBSetService = new DBSetService();
            _salesPriceTrackService = new SalesPriceTrackService();
            _salesRegionService = new SalesRegionService();
            _bookGoodsService = new BookGoodsService();
            _goodsStockService = new GoodsStockService();
            _orderPrintSetService = new OrderPrintSetService();
            //判断表是否有数据
            isData = _goodsService.IsData() || _userService.IsData() || _usersHeZuoService.IsData() || _usersSaleService.IsData();
            #endregion

            // layOutY is the top of the current row and layOutNumY the column index within it;
            // both advance as tiles are added.
            double layOutY = 0;
            double layOutNumY = 0;
            // Each tile is a third of the screen width; a width of 360 gives tiles 120 wide.
            double layOutX = Common.GetWidth() / 3;
            // Caption order is the tile index the tap handler switches on, so reordering captions
            // or icons changes which action a tile runs.
            var data = new[] { 
                isData ? "离线数据更新" : "离线数据下载", "离线下单", "上传离线订单", 
                "离线购物车", "下载商品大图", "删除商品大图" 
            };
            var imgs = new[] { "icon_downdata.png", "icon_lixianxiadan.png", 
                "icon_shangchuandingdan.png", "icon_lixiancart.png", "icon_proimagedown.png", "icon_delproimage.png" };
            var dataCount = data.Count();
            // Pads the grid with blank tiles to fill the last row: six captions leave a remainder
            // of 0 and no padding, while seven would leave 1 and add two blank tiles, nine in
            // total.
            var mu = dataCount % 3;
            if (mu != 0)
                mu = 3 - mu;
            for (int i = 0; i < dataCount + mu; i++)
            {
                string img = string.Empty;
                string text = string.Empty;
                if (i < dataCount)
                {
                    img = imgs[i];
                    text = data[i];
                }
                // A for loop shares one variable across all iterations, so each handler needs this
                // copy; without it every tile would see the final value, 6, and match no branch.
                var count = i;
                relative.Children.Add(GetCateLayout(img, text, e =>
                    {
                        //离线数据下载
                        if (count == 0)
                        {
                            // The data tile first requires a connection, and off Wi-Fi asks before
                            // downloading; cancelling leaves everything unchanged.
                            if (!AllInterface.Common.IsNetworking())//网络不通时
                            {
                                Dialog.Alert("请检查是否连接互联网！", "提示", "确定");
                                return;
                            }
                            if (!AllInterface.Common.IsWifi())
                            {
                                Dialog.Confirm("您现在网络环境不是Wifi，确定要下载更新吗？", () =>
                                {
                                    // isData is read when the tap runs, not when the tile was
                                    // built, so after a first successful download the same tile
                                    // runs the update path even though its caption is not rebuilt.
                                    if (isData)
                                    {
                                        UpdateLoadData();
                                    }
                                    else
                                    {
                                        DownLoadData();
                                    }
                                }, () =>
                                {

                                }, "提示", "确定", "取消");
                            }
                            else
                            {
                                if (isData)
                                {
                                    UpdateLoadData();
                                }
                                else
                                {
                                    DownLoadData();
                                }
                            }
                        }
                        //离线下单
                        else if (count == 1)
                        {
                            AllInterface.NavigationPage.PushPage(new OfflineSelectUserPage());
                        }
                        //离线订单上传
                        else if (count == 2)
                        {
                            AllInterface.NavigationPage.PushPage(new OfflineSumbitOrderPage());
                        }
                        //离线购物车
                        else if (count == 3)
                        {
                            AllInterface.NavigationPage.PushPage(new OfflineCartPage(false));
                        }
                        //下载商品大图
                        else if (count == 4)
                        {
                            DownLoadProImage();
                        }
                        else if(count==5)
                        {
                            DeleteProImage();
                        }
                    }),
                    Constraint.Constant(layOutNumY == 0 ? 0 : layOutX * layOutNumY),
                    Constraint.Constant(layOutY),
                    Constraint.Constant(layOutX - ((i + 1) % 3 == 0 ? 0 : 0.5)));
                // Tile i sits at column i % 3 and row i / 3, at x = layOutX * column and y = 96 *
                // row, and tiles outside the third column are 0.5 narrower, leaving a thin gap;
                // for i = 4 with layOutX 120 this gives x 120, y 96, width 119.5.
                layOutNumY++;
                // Every third tile ends a row: the 80-high tile plus a 16 gap moves y down by 96
                // and the column resets.
                if ((i + 1) % 3 == 0)
                {
                    //Y坐标换行
                    layOutY += 80 + 16;
                    //重置X坐标
                    layOutNumY = 0;
                }
            }
            //数据标签
            dataLabel = new Label
            {
                TextColor = Color.White,
                FontSize = 10,
                BackgroundColor = Color.Red,
                IsVisible = false
            };
            // The data-size badge sits 5 inside the top-left corner of the first tile, the data
            // tile.
            relative.Children.Add(dataLabel, Constraint.Constant(5), Constraint.Constant(5));
            //商品大图
            normalDataLabel = new Label
            {
                TextColor = Color.White,
                FontSize = 10,
                BackgroundColor = Color.Red,
                IsVisible = false
            };
            // At x layOutX + 5 and y 101 this badge lands 5 inside tile 4, the second tile of the
            // second row whose top is 96, which is the large-image download tile.
            relative.Children.Add(normalDataLabel, Constraint.Constant(layOutX + 5), Constraint.Constant(101));

            // The data-size badge is measured only when local data exists; the large-image size is
            // always measured but shown only when non-blank.
            if (isData)
                UpdateDataSize();
            UpdateNormalDataSize();
            //添加控件
            stack.Children.Add(relative);
        }
        /// <summary>
        /// 更新资源数据大小
        /// </summary>
        private void UpdateDataSize()
        {
            // Measures the small-image store off the UI thread, then sets the label on the main
            // thread, where Xamarin.Forms views must be changed; this badge is shown even when the
            // size text is empty.
            Task.Run(() =>
            {
                var dbSize = DbFile.GetDbFileSize(DbDownloadImageType.Small);
                Device.BeginInvokeOnMainThread(() =>
                {
                    dataLabel.Text = " " + dbSize + " ";
                    dataLabel.IsVisible = true;
                });
            });
        }
        /// <summary>
        /// 更新商品大图
        /// </summary>
        private void UpdateNormalDataSize()
        {
            Task.Run(() =>
            {
                var dbSize = DbFile.GetDbFileSize(DbDownloadImageType.Normal);
                // A blank size leaves this badge hidden, so it appears only once large images
                // exist.
                if (!string.IsNullOrWhiteSpace(dbSize))
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        normalDataLabel.Text = " " + dbSize + " ";
                        normalDataLabel.IsVisible = true;
                    });
                }
            });
        }
        /// <summary>
        /// 离线数据下载
        /// </summary>
        private void DownLoadData()
        {
            // The dialog opens at 1; a good reply moves it to 20 and the image downloads fill the
            // rest.
            Dialog.Progress("离线数据下载中...", 1);
            // The full download sends only the token; the second callback gets a code when the
            // request fails, where 500 is reported as a fetch failure and anything else as a
            // timeout.
            HttpClient.PostAsync<ServiceBaseModel<OfflineDataModel>>(UrlBind.GetOfflineData, "token=" + CurrentUser.User.Token, async m =>
            {
                // A reply with IsSuccess false closes the dialog and shows the server's error
                // text, and nothing is stored.
                if (!m.IsSuccess)
                {
                    Dialog.ClosedLoadding();
                    Dialog.Toast(m.Error, 2.5);
                 return;
                }
                var offlineData = m.Data;
                Dialog.Progress("图片下载中...", 20);
                var images = new List<DownImageModel>();
                //商品图片
                foreach (var gm in offlineData.GoodsModels)
                {
                    if (!string.IsNullOrWhiteSpace(gm.Image))
                    {
                        // Slashes become underscores so a relative path turns into a flat file
                        // name, for example "goods/2/a.jpg" becomes "goods_2_a.jpg", while the URL
                        // is the record's base plus the original path.
                        var imageName = gm.Image.Replace("/", "_");
                        // Images are keyed by file name, so goods sharing an image path cause one
                        // download, using the first record's base URL.
                        if (!images.Where(a => a.ImageName == imageName).Any())
                        {
                            images.Add(new DownImageModel
                            {
                                ImageName = imageName,
                                ImageUrl = gm.ImageUrl + gm.Image
                            });
                        }
                    }
                }
                //用户头像
                foreach (var um in offlineData.UserModels)
                {
                    if (!string.IsNullOrWhiteSpace(um.Avatar) && !string.IsNullOrWhiteSpace(um.Avatar))
                    {
                        // Avatars share the list and the name check with goods images, so an
                        // avatar whose name matches an entry already listed is not fetched again.
                        var imageName = um.Avatar.Replace("/", "_");
                        if (!images.Where(a => a.ImageName == imageName).Any())
                        {
                            images.Add(new DownImageModel
                            {
                                ImageName = imageName,
                                ImageUrl = um.ImageUrl + um.Avatar
                            });
                        }
                    }
                }
                var count = images.Count;
                // Downloads cover progress 20 to 99: i / (count / 80) equals i * 80 / count, so
                // with 40 images step i = 10 shows 20 + 20 = 40. With no images the loop does not
                // run.
                var float1 = count / 80.0f;
                int progress = 0;
                // Each download is awaited before the next starts, so the counter in the dialog
                // text matches the number finished.
                for (int i = 0; i < count; i++)
                {
                    //异步下载图片
                    await DbFile.DownloadDbImage(images[i].ImageUrl, images[i].ImageName, DbDownloadImageType.Small);
                    progress = (int)(i / float1);
                    if (progress < 0)
                    {
                        progress = 0;
                    }
                    Dialog.Progress("图片下载中(" + (i + 1) + "/" + count + ")...", progress + 20);
                }
                //添加到表
                _goodsService.AddAll(offlineData.GoodsModels);
                // Tables are written only after every image download has been awaited, and the
                // server UpdateTime goes into the version table that the update path reads.
                _userService.AddAll(offlineData.UserModels);
                _usersHeZuoService.AddAll(offlineData.UsersHeZuoModels);
                _usersSaleService.Add(offlineData.UsersSale);
                _salesPriceTrackService.AddAll(offlineData.SalesPriceTracks);
                _dBSetService.Set(offlineData.UpdateTime);
                _salesRegionService.OfflineUpdate(offlineData.SalesRegioinModels);
                _bookGoodsService.AddAll(offlineData.UserBookGoods);
                _goodsStockService.AddList(offlineData.GoodsStocks);
                _orderPrintSetService.Add(offlineData.OrderPrintSet);
                // Setting isData makes the next data-tile tap take the update path.
                isData = true;
                Dialog.ClosedLoadding();
                Dialog.ToastSuccess("数据更新成功", 2.5);
                UpdateDataSize();
            }, code =>
            {
                Dialog.ClosedLoadding();
                //系统错误
                if (code == 500)
                {
                    Dialog.Toast("获取数据失败", 2.5);
                }
                //超时
                else
                {
                    Dialog.Toast("获取数据超时，请检查网络连接", 2.5);
                }
            }, 25);
        }

        /// <summary>
        /// Asks the server only for changes, sending one time per table. With a version row, each
        /// table's time is that stored version but stays empty when the table has no rows, and the
        /// stock time is always sent; without one, the user, goods and cooperative times come from
        /// their own services and the rest stay empty.
        /// </summary>
        private void UpdateLoadData()
        {
            // An empty time is still sent as a key with no value, such as "&gTime=&".
            var uTime = string.Empty;
            var gTime = string.Empty;
            var hzTime = string.Empty;
            var sptime = string.Empty;
            var bookTime = string.Empty;
            var skTime = string.Empty;
            //获取数据库版本
            var dbSet = _dBSetService.GetSet();
            if (dbSet != null)
            {
                if (_userService.IsAny())
                {
                    // The time is formatted by DateTime.ToString in the device's current culture
                    // and placed into the body as it is.
                    uTime = dbSet.DataUpdateTime.ToString();
                }
                if (_goodsService.IsAny())
                {
                    gTime = dbSet.DataUpdateTime.ToString();
                }
                if (_usersHeZuoService.IsAny())
                {
                    hzTime = dbSet.DataUpdateTime.ToString();
                }
                if (_salesPriceTrackService.IsAny())
                {
                    sptime = dbSet.DataUpdateTime.ToString();
                }
                if (_bookGoodsService.IsAny())
                {
                    bookTime = dbSet.DataUpdateTime.ToString();
                }
                skTime = dbSet.DataUpdateTime.ToString();
            }
            else
            {
                uTime = _userService.GetLastUpdateTime();
                gTime = _goodsService.GetLastUpdateTime();
                hzTime = _usersHeZuoService.GetLastUpdateTime();
                sptime = string.Empty;
            }
            Dialog.Progress("离线数据更新中...", 1);
            // Query-style body: the token followed by the six time keys in fixed order.
            var param =
               "token=" + CurrentUser.User.Token +
               "&uTime=" + uTime +
               "&gTime=" + gTime +
               "&hzTime=" + hzTime +
               "&sptime=" + sptime +
               "&bookTime=" + bookTime +
               "&skTime=" + skTime;
            HttpClient.PostAsync<ServiceBaseModel<OfflineDataModel>>(UrlBind.GetOfflineData, param, async m =>
            {
                if (!m.IsSuccess)
                {
                    Dialog.ClosedLoadding();
                    Dialog.Toast(m.Error, 2.5);
                    return;
                }
                var offlineData = m.Data;
                Dialog.Progress("图片下载中...", 20);
                var images = new List<DownImageModel>();
                //商品图片
                foreach (var gm in offlineData.GoodsModels)
                {
                    if (!string.IsNullOrWhiteSpace(gm.Image))
                    {
                        var imageName = gm.Image.Replace("/", "_");
                        if (!images.Where(a => a.ImageName == imageName).Any())
                        {
                            images.Add(new DownImageModel
                            {
                                ImageName = imageName,
                                ImageUrl = gm.ImageUrl + gm.Image
                            });
                        }
                    }
                }
                //用户头像
                foreach (var um in offlineData.UserModels)
                {
                    if (!string.IsNullOrWhiteSpace(um.Avatar) && !string.IsNullOrWhiteSpace(um.Avatar))
                    {
                        images.Add(new DownImageModel
                        {
                            ImageName = um.Avatar.Replace("/", "_"),
                            ImageUrl = um.ImageUrl + um.Avatar
                        });
                    }
                }
                // Same 20 to 99 progress scaling as the full download, but the dialog text shows
                // no counter here.
                var count = images.Count;
                var float1 = count / 80.0f;
                int progress = 0;
                for (int i = 0; i < count; i++)
                {
                    //异步下载图片
                    await DbFile.DownloadDbImage(images[i].ImageUrl, images[i].ImageName, DbDownloadImageType.Small);
                    progress = (int)(i / float1);
                    if (progress < 0)
                    {
                        progress = 0;
                    }
                    Dialog.Progress("图片下载中...", progress + 20);
                }
                //更新到表
                _goodsService.UpdateData(offlineData.GoodsModels);
                // Each table takes the reply through its update method instead of the add methods
                // of the full download; sales regions use OfflineUpdate in both paths and the
                // version time is stored the same way.
                _userService.UpdateData(offlineData.UserModels);
                _usersHeZuoService.UpdateData(offlineData.UsersHeZuoModels);
                _usersSaleService.Update(offlineData.UsersSale);
                _salesPriceTrackService.AddData(offlineData.SalesPriceTracks);
                _dBSetService.Set(offlineData.UpdateTime);
                _salesRegionService.OfflineUpdate(offlineData.SalesRegioinModels);
                _bookGoodsService.UpdateData(offlineData.UserBookGoods);
                _goodsStockService.UpdateData(offlineData.GoodsStocks);
                _orderPrintSetService.Update(offlineData.OrderPrintSet);
                isData = true;
                Dialog.ClosedLoadding();
                Dialog.ToastSuccess("数据更新成功", 2.5);
                UpdateDataSize();
            }, code =>
            {
                // A failed request only closes the dialog, with no message.
                Dialog.ClosedLoadding();
            }, 25);
        }

        /// <summary>
        /// 下载商品大图
        /// </summary>
        private async void DownLoadProImage()
        {
            // Runs as async void from the tap handler, so the handler returns at the first await
            // while the dialog stays up until the loop ends; the list comes from goods already in
            // the local table.
            Dialog.Progress("图片下载中...", 1);
            var goods = _goodsService.GetGImageList();
            var images = new List<DownImageModel>();
            foreach (var gm in goods)
            {
                if (!string.IsNullOrWhiteSpace(gm.GImage))
                {
                    // GImage holds comma-separated paths, and each non-blank one becomes its own
                    // download, so "a/1.jpg,a/2.jpg" yields two images; names are checked across
                    // all goods.
                    var array= gm.GImage.Split(',');
                    foreach(var a in array)
                    {
                        if (!string.IsNullOrWhiteSpace(a))
                        {
                            var imageName = a.Replace("/", "_");
                            if (!images.Where(m => m.ImageName == imageName).Any())
                            {
                                images.Add(new DownImageModel
                                {
                                    ImageName = imageName,
                                    ImageUrl = gm.ImageUrl + a
                                });
                            }
                        }
                    }
                }
            }
            var count = images.Count;
            // Progress here spans 0 to 99 as i * 100 / count, so with 50 images step i = 24 shows
            // 48.
            var float1 = count / 100.0f;
            int progress = 0;
            for (int i = 0; i < count; i++)
            {
                //异步下载图片
                await DbFile.DownloadDbImage(images[i].ImageUrl, images[i].ImageName, DbDownloadImageType.Normal);
                progress = (int)(i / float1);
                if (progress < 0)
                {
                    progress = 0;
                }
                Dialog.Progress("图片下载中(" + (i + 1) + "/" + count + ")...", progress);
            }
            Dialog.ClosedLoadding();
            Dialog.ToastSuccess("图片下载成功", 2.5);
            // Large images are stored under the Normal type that this badge measures, so
            // refreshing it shows the new size.
            UpdateNormalDataSize();
        }
        /// <summary>
        /// 删除商品大图
        /// </summary>
        private void DeleteProImage()
        {
            // After confirmation the Normal image files are deleted between opening and closing
            // the loading dialog, then the badge is cleared and hidden; cancel does nothing.
            Dialog.Confirm("确定要删除商品大图吗？", () =>
            {
                Dialog.Loadding("图片删除中...");
                DbFile.DeleteDbFile(DbDownloadImageType.Normal);
                Dialog.ClosedLoadding();
                Dialog.Toast("删除成功", 2.5);
                normalDataLabel.IsVisible = false;
                normalDataLabel.Text = string.Empty;
            }, () => {
            }, "提示", "确定", "取消");
        }

        //获取菜单layout
        private StackLayout GetCateLayout(string img, string text, Action<object> action)
        {
            // The gesture-enabled StackLayout supplies the Tapped event, and every tile, blank
            // padding tiles included, calls the action with a null argument.
            var layout = new MR.Gestures.StackLayout
            {
                BackgroundColor = Color.White,
                HeightRequest = 80,
                Padding = new Thickness(0, 10, 0, 5)
            };
            layout.Tapped += (sender, e) =>
            {
                if (action != null)
                    action(null);
            };
            // Only tiles with a caption get the 50 by 50 icon and the label; padding tiles stay
            // empty white 80-high boxes.
            if (!string.IsNullOrWhiteSpace(text))
            {
                layout.Children.Add(new LorsaliaImage
                {
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Source = img,
                    HeightRequest = 50,
                    WidthRequest = 50,
                    Aspect = Aspect.AspectFill
                });
                layout.Children.Add(new Label
                {
                    Text = text,
                    TextColor = Color.FromHex("333"),
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    FontSize = 14
                });
                return layout;
            }
            return layout;
        }
    }
}
