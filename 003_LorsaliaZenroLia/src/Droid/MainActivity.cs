/*
 * Hosts the Android entry activity and the platform services the shared Forms code calls through
 * ICommon. OnCreate sets up the XLabs resolver, starts Forms and the App, and, once per process,
 * initialises storage, the map SDK, the image loader, the SQLite-backed AllInterface and location
 * tracking. It then hands control to BTabPageStartActivity and closes itself. The remaining
 * members run on demand from shared code: screen sizes in dp, distance text, payment, barcode
 * scanning, image compression, device and network facts, dialling, links, clipboard and crash
 * mail. Location results arrive through OnReceiveLocation and are read back through Lat, Long and
 * GetJuLi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;
using PerpetualEngine.Storage;
using Com.Alipay.Sdk.App;
using Lorsalia.ZenroLia.Pay;
using Result = Lorsalia.ZenroLia.Pay.Result;
using System.Threading;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using XLabs.Forms;
using Com.Baidu.Location;
using Com.Baidu.Mapapi.Model;
using Com.Baidu.Mapapi;
using ZXing.Mobile;
using Com.Baidu.Mapapi.Utils;
using Lorsalia.ZenroLia.BaiduMap.Droid;
using Xamarin;
using XLabs.Ioc;
using XLabs.Platform.Services;
using XLabs.Platform;
using XLabs.Platform.Device;
using XLabs.Platform.Mvvm;
using AndHUD;
using Com.Nostra13.Universalimageloader.Utils;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Cache.Disc.Impl;
using Com.Nostra13.Universalimageloader.Core;
using ImageViews.Photo;
using Java.IO;
using Xamarin.Forms.Platform.Android;
using Java.Net;
using Android.Net.Wifi;
using Java.Util;
using Com.Loveplusplus.Demo.Image;
using Android.Graphics;
using TwinTechsLib;
using System.IO;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// The activity is locked to portrait, and it handles orientation and screen-size changes
    /// itself, so Android does not recreate it when they happen.
    /// </summary>
    [Activity(Label = "订得乐", Icon = "@drawable/dingdelelogo",  ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : XFormsApplicationDroid,ICommon
    {
        /// <summary>
        /// Map SDK location client; GetJuLi returns 0 while it is null, and OnReceiveLocation stops
        /// it after one fix.
        /// </summary>
        private LocationClient location;
        /// <summary>
        /// Static, so it survives the activity being recreated within the same process; it keeps
        /// the one-time setup in OnCreate from running twice.
        /// </summary>
        private static bool IsInitFirstOk = false;
        /// <summary>
        /// Time of day in seconds of the last back press that showed the exit toast; 0 means there
        /// has been no such press yet.
        /// </summary>
        private double totalsecond = 0;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The resolver is built only once; a later OnCreate only points the registered app at
            // this new activity instance.
            if(!Resolver.IsSet)
            {
                this.SetIoc();
            }
            else
            {
                var app2 = Resolver.Resolve<IXFormsApp>() as IXFormsApp<XFormsApplicationDroid>;
                app2.AppContext = this;
            }
            // Forms must be initialised before LoadApplication, and App.Init below runs only after
            // AllInterface has its database and location objects.
            Forms.Init(this, bundle);

            LoadApplication(new App());

            if (!IsInitFirstOk)
            {
                IsInitFirstOk = true;
                SimpleStorage.SetContext(ApplicationContext);
                try
                {

                    SDKInitializer.Initialize(ApplicationContext);
                }
                catch
                {

                }
                InitImageLoader(this.ApplicationContext);

                // The database file lives in the app's private files directory, so it persists
                // across launches.
                var DbFilePath = System.IO.Path.Combine(this.ApplicationContext.FilesDir.AbsolutePath, "dingdele.db");
                AllInterface.MapLocation = new MapLocation(this);
                AllInterface.Initialization(AndroidDevice.CurrentDevice, this, new SQLite.Net.SQLiteConnection(new SQLite.Net.Platform.XamarinAndroid.SQLitePlatformAndroid(), DbFilePath), new DbFile(this));
                AllInterface.MapLocation.Start();
                App.Init();
            }

            try
            {
                BugToEmail();
            }
            catch
            {

            }

            // This activity is only a launcher: after setup it starts the tab activity and
            // finishes itself.
            StartActivity(new Intent(ApplicationContext, typeof(BTabPageStartActivity)));
            Finish();
        }
        /// <summary>
        /// Each URL is rewritten in the caller's own array, for example "a_small.jpg" becomes
        /// "a.jpg". The pager is started from the activity that hosts the last page in
        /// AllInterface.NavigationPage.PageList.
        /// </summary>
        public void ImgBroswerShow(string[]  urls,int position)
        {
            for (int i = 0; i < urls.Length; i++)
			{
                urls[i] =  urls[i].Replace("_small.", ".");
			}
            Intent intent = new Intent(this.ApplicationContext, typeof(ImagePagerActivity));
            intent.SetFlags(ActivityFlags.NewTask);
            intent.PutExtra("image_urls", urls);
            intent.PutExtra("image_index", position);
            var p =AllInterface. NavigationPage.PageList.Last();
            Activity a = (Activity)p.ContentPage.Activity;
            a.StartActivity(intent);
		}

        public void Printer(string text)
        {
        }
        /// <summary>
        /// Pixels are divided by display density, so a 1080-pixel-wide screen at density 3 gives
        /// 360.
        /// </summary>
        public int DeviceWidth { get { return this.ConvertPixelsToDp(this.Resources.DisplayMetrics.WidthPixels); } }
        /// <summary>
        /// From the dp height it subtracts a manufacturer-specific bar height and a further fixed
        /// 25.
        /// </summary>
        public int DeviceHeight { get { return this.ConvertPixelsToDp(this.Resources.DisplayMetrics.HeightPixels) - GetMeizuSmartbarHeight(this.Resources.DisplayMetrics) - 25; } }


        private int ConvertPixelsToDp(float pixelValue)
        {
            // The cast truncates, so 1001 pixels at density 3 give 333, not 334.
            var dp = (int)((pixelValue) / this.Resources.DisplayMetrics.Density);
            return dp;
        }



        /// <summary>
        /// Returns 0 unless Build.Manufacturer matches the given string exactly, or when the
        /// auto-hide setting reads 1. Otherwise it reads an internal dimension resource through
        /// reflection and converts it to dp. If reflection fails it falls back to the standard
        /// navigation bar height, and any other error gives 0.
        /// </summary>
        int GetMeizuSmartbarHeight(DisplayMetrics metrics)
        {
            try
            {

                var isMeizu = "Meizu".Equals(Android.OS.Build.Manufacturer);
                if (isMeizu)
                {
                    //if classic meizu
                    var ctx = this.ApplicationContext;

                    var hasSmartBar = Android.Provider.Settings.System.GetInt(ctx.ContentResolver, "mz_smartbar_auto_hide", 0) == 1;


                    if (hasSmartBar)
                        return 0;
                    try
                    {
                        // The dimension id is read from a static field on the internal R$dimen
                        // class and parsed from its string form before it is looked up as a pixel
                        // size.
                        var c = Java.Lang.Class.ForName("com.android.internal.R$dimen");
                        var obj = c.NewInstance();
                        var field = c.GetField("mz_action_button_min_height");
                        var i = Java.Lang.Integer.ParseInt(field.Get(obj).ToString());
                        var height = ctx.Resources.GetDimensionPixelSize(i);
                        return ConvertPixelsToDp(height);
                    }
                    catch (Java.Lang.Throwable e)
                    {
                        return GetNormalNavigationBarHeight(ctx);
                    }
                }

                return 0;

            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Gives the system navigation bar height in dp, but only when the system reports that the
        /// bar is shown; a missing resource or any exception gives 0.
        /// </summary>
        private int GetNormalNavigationBarHeight(Context ctx)
        {
            try
            {
                var r = ctx.Resources;
                int id = r.GetIdentifier("config_showNavigationBar", "bool", "android");
                if (id > 0)
                {
                    if (r.GetBoolean(id))
                    {
                        // Navigation bar element id
                        var resourceId = r.GetIdentifier("navigation_bar_height", "dimen", "android");
                        if (resourceId > 0)
                        {
                            return ConvertPixelsToDp(r.GetDimensionPixelSize(resourceId));
                        }
                    }
                }
            }
            catch
            {
                return 0;
            }
            return 0;
        }
        public string getDis(double lon1, double lat1, double lon2, double lat2)
        {
            // A longitude of 0 or less means no position, so an empty string is returned.
            // DistanceUtil returns metres, which are converted to kilometres for the text.
            if (lon1 > 0)
            {
                // LatLng takes latitude first.
                return "距离" + (DistanceUtil.GetDistance(new LatLng(lat1, lon1), new LatLng(lat2, lon2)) / 1000).ToString("0.##") + "公里";
            }
            else
                return string.Empty;
        }

        public void AliPay()
        {
        }
        /// <summary>
        /// 支付宝确认支付
        /// </summary>
        public void AliPay(string orderInfo, Action<int> finishAction, object activity = null)
        {
            // The Handler is created on the calling thread, so finishAction runs back on that
            // thread rather than on the payment thread.
            var mHandler = new Handler(delegate(Message msg)
            {
                // finishAction gets 1 for status "9000", 0 for "6001", and -1 for any other
                // status.
                int isSucess = -1;
                if (msg.What.Equals(1))
                {
                    Result result = new Result((string)msg.Obj);
                    if (result.resultStatus.Equals("9000"))
                    {
                        //支付成功
                        isSucess = 1;
                    }
                    else if (result.resultStatus.Equals("6001"))
                    {
                        isSucess = 0;
                        //用户取消支付
                    }

                    if (finishAction != null)
                    {
                        finishAction(isSucess);
                    }
                }
            });

            // PayTask.Pay blocks until the payment UI returns, so it runs on a separate thread.
            // Its result string is posted to the handler with What set to 1.
            Java.Lang.Runnable payRunnable = new Java.Lang.Runnable(delegate()
            {
                PayTask alipay = new PayTask((Android.App.Activity)activity);
                string result = alipay.Pay(orderInfo);

                Message msg = new Message();
                msg.What = 1;
                msg.Obj = result;
                mHandler.SendMessage(msg);
            });
            Java.Lang.Thread payThread = new Java.Lang.Thread(payRunnable);
            payThread.Start();
        }
        public double Lat()
        {
            return Latitude;
        }

        public double Long()
        {
            return Longitude;
        }



        public double Latitude { get; set; }
        public double Longitude { get; set; }

        /// <summary>
        /// Saves the first valid fix, reloads the index page for its city, then stops the client so
        /// only one fix is taken per Start.
        /// </summary>
        public void OnReceiveLocation(BDLocation p0)
        {
            if (p0 == null)
            {
                return;
            }
            Longitude = p0.Longitude;
            Latitude = p0.Latitude;
            App.reLoadIndex(p0.City);
            location.Stop();
        }

        /// <summary>
        /// True only when the currently active network is Wi-Fi; no active connection or no
        /// connectivity service gives false.
        /// </summary>
        public bool IsWifi()
        {
            var connectivityManager = (ConnectivityManager)GetSystemService(ConnectivityService);
            if (connectivityManager == null)
                return false;
            var activeConnection = connectivityManager.ActiveNetworkInfo;
            if (activeConnection != null && activeConnection.Type == ConnectivityType.Wifi)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public void LoadMap()
        {
        }



        /// <summary>
        /// Decodes the whole image at full size, re-encodes it as JPEG at the given quality and
        /// rewinds the stream so callers read from the start.
        /// </summary>
        public System.IO.Stream GetCompressImage(  System.IO.Stream imageStream, int quality)
        {
            var bitmap =Android.Graphics.BitmapFactory.DecodeStream(imageStream);
            MemoryStream bos = new MemoryStream();
                bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, quality, bos);
                bos.Position = 0; // 将Position设置为0        
            return bos;
        }

        /// <summary>
        /// Out-of-range arguments are reset rather than rejected. For example, maxWidth 0 or 1000
        /// becomes 800, maxHeight 2000 becomes 1280, and quality 0 or 150 becomes 75. The bounds
        /// are passed to ImageUtils.getScaledBitmap before JPEG encoding.
        /// </summary>
        public System.IO.Stream GetCompressImage(  System.IO.Stream imageStream, short quantity = 75, int maxWidth = 800, int maxHeight = 1280)
        {
            if (maxWidth < 1 || maxWidth > 800)
                maxWidth = 800;
            if (maxHeight < 1 || maxHeight > 1280)
                maxHeight = 1280;
            var images = ImageUtils.getScaledBitmap(imageStream, maxWidth, maxHeight);
            MemoryStream bos = new MemoryStream();
            if (quantity < 1 || quantity > 100)
                quantity = 75;
            images.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, quantity, bos);
            bos.Position = 0; // 将Position设置为0        

            return bos;
        }



        public  bool IsNetworking()
        {
            return true;
        }

        public void openUrl(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);
            this.StartActivity(intent);
        }

        /// <summary>
        /// ActionDial only opens the dialer with the number filled in, for example " 10086 "
        /// becomes "tel:10086"; the user must still place the call.
        /// </summary>
        public void callPhone(string phone)
        {
            phone = "tel:" + phone.Trim();
            var uri = Android.Net.Uri.Parse(phone);
            var intent = new Intent(Intent.ActionDial, uri);
            this.StartActivity(intent);
        }

        /// <summary>
        /// x is longitude and y is latitude. The result is the distance from the client's last
        /// known fix, cut to whole metres, or 0 when there is no client or no fix yet.
        /// </summary>
        public double GetJuLi(double x, double y)
        {
            if (location == null)
                return 0;
            if (location.LastKnownLocation == null)
                return 0;
            return (int)DistanceUtil.GetDistance(new LatLng(location.LastKnownLocation.Latitude, location.LastKnownLocation.Longitude), new LatLng(y, x));
        }



        /// <summary>
        /// A successful scan is passed to the page, which is assumed to be an OrderView; a
        /// cancelled scan returns null and does nothing.
        /// </summary>
        public async void SaoMa(ContentPage view)
        {

            var scanner = new ZXing.Mobile.MobileBarcodeScanner(this)
            {
                UseCustomOverlay = false,
                TopText = "握住相机到条形码",
                BottomText = "等待二维码自动扫描！"
            };

            //start Scanning
            var result = await scanner.Scan();

            if (result != null)
            {
                var v = (OrderView)view;
                v.BindEr(result.Text);
            }
        }


        /// <summary>
        /// Only uType 3 is handled, and the page is then treated as an OfflineOrderPage; scans for
        /// any other type are dropped.
        /// </summary>
        public async void BarCode(Page view,int uType)
        {

            var scanner = new ZXing.Mobile.MobileBarcodeScanner(this)
            {
                UseCustomOverlay = false,
                TopText = "握住相机到条形码",
                BottomText = "等待条码自动扫描！"
            };

            //start Scanning
            var result = await scanner.Scan();

            if (result != null)
            {
                if (uType==3)
                {
                    var v = (OfflineOrderPage)view;
                    v.SaoMao(result.Text);
                }

            }
        }


        /// <summary>
        /// Returns the scanned text, or an empty string when the scan is cancelled, so callers
        /// never get null.
        /// </summary>
        public async Task<string> NewBarCode()
        {

            var scanner = new ZXing.Mobile.MobileBarcodeScanner(this)
            {
                UseCustomOverlay = false,
                TopText = "握住相机到条形码",
                BottomText = "等待条码自动扫描！"
            };

            //start Scanning
            var result = await scanner.Scan();

            if (result == null)
            {
                return string.Empty;
            }
            else
            {
            return result.Text;

                }
        }
        public string GetIp()
        {
            try
            {
                for (IEnumeration enumIpAddr =
                         NetworkInterface.NetworkInterfaces;
                     enumIpAddr.HasMoreElements;)
                {
                    NetworkInterface networkInterface = (NetworkInterface)
                                                            enumIpAddr.NextElement();
                    var map =
                        networkInterface.InterfaceAddresses;
                    foreach (var p in map)
                    {
                        InetAddress inetAddress = p.Address;
                        if (!inetAddress.IsLoopbackAddress
                                && inetAddress.HostAddress != "127.0.0.1")
                        {
                        }
                    }
                }
            }
            catch
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Gives the package's version name, or an empty string if the package lookup throws.
        /// </summary>
        public string GetAppVersion()
        {
            string appVer = string.Empty;
            try
            {
                Android.Content.PM.PackageInfo pinfo = this.PackageManager.GetPackageInfo(this.PackageName, (Android.Content.PM.PackageInfoFlags)0);
                appVer = pinfo.VersionName;
            }
            catch
            { }
            return appVer;
        }

        /// <summary>
        /// Brand and model joined by a space, for example "Xiaomi MI 6".
        /// </summary>
        public string GetPhoneModel()
        {
            string model = Android.OS.Build.Brand + " " + Android.OS.Build.Model;
            return model;
        }

        public string GetOsVersion()
        {
            return Android.OS.Build.VERSION.Release;
        }
        /// <summary>
        /// Sets the clipboard text, replacing whatever was on it before.
        /// </summary>
        public void CopyToClipboard(string text)
        {
            ClipboardManager clipboard = (ClipboardManager)this.GetSystemService(Context.ClipboardService);
            clipboard.Text = text;
        }


        /// <summary>
        /// 崩溃写到邮件
        /// </summary>
        void BugToEmail()
        {
            // On an unhandled managed exception, the exception text is mailed as the body over
            // SMTP on port 25 with SSL. The host comes from the LORSALIA_SMTP_HOST environment
            // variable, with a fixed fallback when it is unset.
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                System.Net.Mail.MailMessage mailObj = new System.Net.Mail.MailMessage();
                System.Net.Mail.SmtpClient SmtpServer = new System.Net.Mail.SmtpClient();
                mailObj.From = new System.Net.Mail.MailAddress("crash-sender@mail.example", "lorsalia_droid_dingdele");
                mailObj.To.Add(new System.Net.Mail.MailAddress("crash-inbox@mail.example"));
                //邮件标题 
                mailObj.Subject = e.ToString();
                //邮件内容
                mailObj.Body = e.ExceptionObject.ToString();
                mailObj.IsBodyHtml = true;
                SmtpServer.Host = Environment.GetEnvironmentVariable("LORSALIA_SMTP_HOST") ?? "smtp.qq.com";
                SmtpServer.Port = 25;
                SmtpServer.Credentials = new System.Net.NetworkCredential("crash-sender@mail.example", "YOUR_SMTP_PASSWORD");
                SmtpServer.EnableSsl = true;
                SmtpServer.Send(mailObj);
            };
            // Exceptions raised through the Android runtime are marked handled, so that runtime
            // does not treat them as unhandled.
            Android.Runtime.AndroidEnvironment.UnhandledExceptionRaiser += (s, e) =>
            {
                e.Handled = true;
            };
        }

        /// <summary>
        /// The XLabs app is initialised with this activity before it is registered. Secure storage
        /// is keyed by the device id's characters, and the resolver is set only after every
        /// registration is in place.
        /// </summary>
        void SetIoc()
        {
            var container = new SimpleContainer();
            var app = new XFormsAppDroid();
            app.Init(this,true);
            container.Register<IDevice>(t => AndroidDevice.CurrentDevice)
                .Register<IDisplay>(t => t.Resolve<IDevice>().Display)
                .Register<XLabs.Serialization.IJsonSerializer, XLabs.Serialization.JsonNET.JsonSerializer>()
                .Register<ITextToSpeechService, TextToSpeechService>()
                .Register<IDependencyContainer>(container)
                .Register<IXFormsApp>(app)
                .Register<ISecureStorage>(t => new KeyVaultStorage(t.Resolve<IDevice>().Id.ToCharArray()));
            Resolver.SetResolver(container.GetResolver());
        }

        /// <summary>
        /// The first press, or any press more than 2 seconds after the one that showed the toast,
        /// shows the toast and records the time. A second press within 2 seconds finishes the
        /// activity: presses at 10.0 s and 11.5 s exit, while 10.0 s and 12.5 s only show the toast
        /// again.
        /// </summary>
        public override void OnBackPressed()
        {
            double endSecond = System.DateTime.Now.TimeOfDay.TotalSeconds;
            if (totalsecond<=0 || endSecond - totalsecond> 2)
            {

                Toast.MakeText(this, "再按一次退出程序", ToastLength.Short).Show();
                totalsecond = endSecond;
            }
            else
            {
                base.Finish();
            }
        }
        public static List<Activity> ayList = null;
        

        //初始化ImageLoader
        public static void InitImageLoader(Context context)
        {

            var DiscCahceDir =System.IO.Path.Combine(context.ApplicationContext.FilesDir.AbsolutePath, "kwyimage/cache");
            Java.IO.File cacheDir =StorageUtils.GetOwnCacheDirectory(context, DiscCahceDir);//缓存文件夹路径
            ImageLoaderConfiguration config = new ImageLoaderConfiguration.Builder(context)
                    .ThreadPoolSize(3)//线程池内加载的数量
                    .ThreadPriority(3) //设置当前线程的优先级
                    .DiscCacheFileNameGenerator(new Md5FileNameGenerator())
                    .TasksProcessingOrder(QueueProcessingType.Lifo)//设置图片下载和显示的工作队列排序
                    .DiskCacheFileCount(100) //缓存的文件数量
                    .DiscCache(new UnlimitedDiskCache(cacheDir))//自定义缓存路径 
                    .Build();//开始构建
            ImageLoader.Instance.Init(config);//全局初始化此配置
        }



        public bool IsPad()
        {
            return false;
        }
    }
}
