/*
 * Receives Baidu location fixes for one MapLocation, copying coordinates, city and province into
 * it before stopping the client and raising its event.
 */
using Com.Baidu.Location;
using Android.Widget;
using Android.OS;
using Android.App;
using Java.Lang;

namespace Lorsalia.ZenroLia.Droid
{
    public class SginLocationListener : Activity, IBDLocationListener
    {
        private MapLocation _map;
        public SginLocationListener(MapLocation map) : base()
        {
            _map = map;
        }

        public void OnReceiveLocation(BDLocation p0)
        {
            _map.Lng = p0.Longitude;
            _map.Lat = p0.Latitude;
            _map.CityName = p0.City;
            _map.ProvinceName = p0.Province;
            // Stopping first makes each Start yield one fix.
            _map.Stop();
            _map.FinishInvoke();
        }
    }
}
