// Stands in for Baidu's location SDK (Com.Baidu.Location) and the parts of Baidu's map SDK 003
// uses (Com.Baidu.Mapapi: SDKInitializer, Model.LatLng, Utils.DistanceUtil). LocationClient stands
// for the phone's GPS and Baidu's location service: once started it tells its listeners, on the
// main thread, the position in the setting LORSALIA_LOCATION, "latitude,longitude,province,city"
// (default "30.6598,104.0657,四川省,成都市"; "off" gives no position, like a phone with location
// off; "@FILE" the position written in that file, read at each fix, so writing it moves the
// phone); again every ScanSpan milliseconds while started when ScanSpan is 1000 or more.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Android.Content;
using Android.OS;

namespace Com.Baidu.Location
{
    public interface IBDLocationListener
    {
        void OnReceiveLocation(BDLocation location);
    }

    /// <summary>A position; Province and City only when the option asked for the address.</summary>
    public class BDLocation : Java.Lang.Object
    {
        public double Latitude { get; internal set; }

        public double Longitude { get; internal set; }

        public string Province { get; internal set; }

        public string City { get; internal set; }
    }

    public class LocationClientOption : Java.Lang.Object
    {
        internal bool needAddress;

        /// <summary>Milliseconds between fixes; under 1000 means one fix per Start.</summary>
        public int ScanSpan { get; set; }

        /// <summary>The position setting has one accuracy, so the mode changes nothing.</summary>
        public void SetLocationMode(LocationMode mode)
        {
        }

        public void SetIsNeedAddress(bool isNeedAddress)
        {
            needAddress = isNeedAddress;
        }

        /// <summary>Asks for the phone's heading too; the position setting has none.</summary>
        public void SetNeedDeviceDirect(bool isNeedDeviceDirect)
        {
        }

        public enum LocationMode
        {
            HightAccuracy
        }
    }

    public class LocationClient : Java.Lang.Object
    {
        /// <summary>The default of LORSALIA_LOCATION: a position in Chengdu.</summary>
        const string DefaultLocation = "30.6598,104.0657,四川省,成都市";
        static readonly object gate = new object();
        static BDLocation lastKnown;
        readonly Handler main = new Handler();
        readonly List<IBDLocationListener> listeners = new List<IBDLocationListener>();
        int run;

        public LocationClient(Context context)
        {
            LocOption = new LocationClientOption();
        }

        public LocationClientOption LocOption { get; set; }

        public bool IsStarted { get; private set; }

        /// <summary>The last position the location service gave (to any client), null before the
        /// first.</summary>
        public BDLocation LastKnownLocation
        {
            get
            {
                lock (gate)
                {
                    return lastKnown;
                }
            }
        }

        public void RegisterLocationListener(IBDLocationListener listener)
        {
            lock (gate)
            {
                listeners.Add(listener);
            }
        }

        public void Start()
        {
            int current;
            lock (gate)
            {
                if (IsStarted)
                {
                    return;
                }
                IsStarted = true;
                current = ++run;
            }
            main.Post(() => Locate(current));
        }

        public void Stop()
        {
            lock (gate)
            {
                IsStarted = false;
                run++;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Stop();
            lock (gate)
            {
                listeners.Clear();
            }
            base.Dispose(disposing);
        }

        void Locate(int current)
        {
            IBDLocationListener[] targets;
            var option = LocOption ?? new LocationClientOption();
            lock (gate)
            {
                if (run != current)
                {
                    return;
                }
                targets = listeners.ToArray();
            }
            var fix = Read(option.needAddress);
            if (fix != null)
            {
                lock (gate)
                {
                    lastKnown = fix;
                }
                foreach (var listener in targets)
                {
                    lock (gate)
                    {
                        if (run != current)
                        {
                            return;
                        }
                    }
                    listener.OnReceiveLocation(fix);
                }
            }
            if (option.ScanSpan >= 1000)
            {
                main.PostDelayed(() => Locate(current), option.ScanSpan);
            }
        }

        /// <summary>The position in LORSALIA_LOCATION, null when it is "off" or not readable.</summary>
        static BDLocation Read(bool withAddress)
        {
            var setting = Environment.GetEnvironmentVariable("LORSALIA_LOCATION");
            if (string.IsNullOrWhiteSpace(setting))
            {
                setting = DefaultLocation;
            }
            else if (setting.StartsWith("@"))
            {
                setting = File.Exists(setting.Substring(1)) ? File.ReadAllText(setting.Substring(1)).Trim() : "off";
            }
            var parts = setting.Split(',');
            double latitude, longitude;
            if (parts.Length < 2
                || !double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                || !double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude))
            {
                return null;
            }
            return new BDLocation
            {
                Latitude = latitude,
                Longitude = longitude,
                Province = withAddress && parts.Length > 2 ? parts[2].Trim() : null,
                City = withAddress && parts.Length > 3 ? parts[3].Trim() : null
            };
        }
    }
}

namespace Com.Baidu.Mapapi
{
    /// <summary>Starts the map SDK for the app; nothing is needed for the parts used here.</summary>
    public static class SDKInitializer
    {
        public static void Initialize(Context context)
        {
        }
    }
}

namespace Com.Baidu.Mapapi.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; private set; }

        public double Longitude { get; private set; }
    }
}

namespace Com.Baidu.Mapapi.Utils
{
    using Com.Baidu.Mapapi.Model;

    public static class DistanceUtil
    {
        /// <summary>Mean radius of the earth in metres.</summary>
        const double EarthRadius = 6371008.8;

        /// <summary>The great-circle distance in metres between the two points (haversine).</summary>
        public static double GetDistance(LatLng p1, LatLng p2)
        {
            double lat1 = p1.Latitude * Math.PI / 180, lat2 = p2.Latitude * Math.PI / 180;
            double dLat = lat2 - lat1, dLng = (p2.Longitude - p1.Longitude) * Math.PI / 180;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1) * Math.Cos(lat2) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return 2 * EarthRadius * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
