/*
 * Location-service contract: Load configures a start point, callback, platform activity and
 * interval (default 5000); Start, Stop and Close control it; ReceiveFinished reports coordinate
 * pairs.
 */
using System;

namespace Lorsalia.ZenroLia
{
	public interface IMapLocation
	{
		void Load (double lng, double lat, Action<double, double,double> action,object activity,int second=5000);

		void Start ();

		void Close ();

		void Stop();

		double GetDistance (double lng, double lat);

		double Lng{ get; set; }

		double Lat{ get; set; }

		string CityName{ get; set; }

		string ProvinceName{ get; set; }

		int Second{ get; set; }

		event Action<double, double> ReceiveFinished;
	}
}
