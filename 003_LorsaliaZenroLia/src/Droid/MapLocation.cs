/*
 * Wraps the Baidu location client: the constructor starts a high-accuracy request with address and
 * direction, and SginLocationListener stores each fix in Lng, Lat, CityName and ProvinceName,
 * stops the client and calls FinishInvoke to raise ReceiveFinished. Load reuses or recreates the
 * client and reports the next fix, with its distance from a given point, to a callback.
 */
using System;
using Com.Baidu.Location;
using Android.Widget;
using Android.OS;
using Android.App;
using Java.Lang;
using Android.Runtime;
using Com.Baidu.Mapapi.Utils;
using Com.Baidu.Mapapi.Model;

namespace Lorsalia.ZenroLia.Droid
{
    public class MapLocation : Activity, IMapLocation
    {
        /// <summary>
        /// 获取位置完成事件
        /// </summary>
        public event Action<double, double> ReceiveFinished;

        /// <summary>
        /// 每次定位的时间间隔
        /// </summary>
        public int Second { get; set; }

        /// <summary>
        /// Null only after Close; Load, Start, Stop and Close each check for null before using it.
        /// </summary>
        LocationClient location;

        public MapLocation(Android.Content.Context content)
            : base()
        {
            // Milliseconds, copied into ScanSpan below only here, so changing Second later doesn't
            // alter the running request.
            Second = 1000;
            location = new LocationClient(content);
            location.RegisterLocationListener(new SginLocationListener(this));
            LocationClientOption option = new LocationClientOption();
            option.SetLocationMode(LocationClientOption.LocationMode.HightAccuracy);
            option.ScanSpan = Second;
            option.SetIsNeedAddress(true);
            option.SetNeedDeviceDirect(true);
            location.LocOption = option;
            location.Start();
        }

        /// <summary>
        /// 完成调用
        /// </summary>
        public void FinishInvoke()
        {
            // With no subscribers the event is null, so the check avoids a NullReferenceException;
            // handlers get longitude first, then latitude.
            if (ReceiveFinished != null)
                ReceiveFinished(Lng, Lat);
        }

        /// <summary>
        /// 获取相隔多少米
        /// </summary>
        /// <param name="lng"></param>
        /// <param name="lat"></param>
        /// <returns></returns>
        public double GetDistance(double lng, double lat)
        {
            // Lng and Lat stay 0 until a fix arrives, so this returns -1 before the first fix, and
            // also for a fix exactly at 0,0; otherwise it gives metres between the given point and
            // the last fix, building each LatLng with latitude first.
            if (Lng == 0 && Lat == 0)
                return -1;
            //计算公式1（使用百度mapapi:DistanceUtil.GetDistance()）
            return DistanceUtil.GetDistance(new LatLng(lat, lng), new LatLng(Lat, Lng));
        }

        public double Lng { get; set; }

        public double Lat { get; set; }

        public string CityName { set; get; }

        public string ProvinceName { set; get; }

        public void Load(double lng, double lat, Action<double, double, double> action, object activity, int second = 5000)
        {
            //如果释放后
            if (location == null)
            {
                // activity must be an Android Activity here, or the cast throws
                // InvalidCastException.
                location = new LocationClient((Android.App.Activity)activity);
            }

            location.RegisterLocationListener(new SginLocationListener(this));
            // The next fix is handed to action once, with its distance in metres from lng/lat.
            Action<double, double> finished = null;
            finished = (fixLng, fixLat) =>
            {
                // Unsubscribing before calling action keeps the handler one-shot, so later fixes
                // don't reach this action.
                ReceiveFinished -= finished;
                if (action != null)
                    action(fixLng, fixLat, GetDistance(lng, lat));
            };
            ReceiveFinished += finished;
            LocationClientOption option = new LocationClientOption();
            option.SetLocationMode(LocationClientOption.LocationMode.HightAccuracy);
            option.ScanSpan = second;
            option.SetIsNeedAddress(true);
            option.SetNeedDeviceDirect(true);
            location.LocOption = option;
            location.Start();
        }

        /// <summary>
        /// 开始服务
        /// </summary>
        public void Start()
        {
            //如果释放后
            if (location == null)
                return;
            if (!location.IsStarted)
            {
                location.Start();
            }
        }

        public void Stop()
        {
            if (location == null)
                return;
            if (location.IsStarted)
            {
                location.Stop();

            }
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public void Close()
        {
            if (location == null)
                return;
            if (location.IsStarted)
                location.Stop();
            location.Dispose();
            location = null;
        }
    }
}
