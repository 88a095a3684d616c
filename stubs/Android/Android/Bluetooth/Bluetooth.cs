// Stand-in for Android's android.bluetooth package (Mono.Android): the device's Bluetooth radio.
// Paired devices come from a setting (env LORSALIA_BT_PAIRED, "Name=AA:BB:CC:DD:EE:FF;..."; none
// when unset). Discovery finds the paired devices again, then the devices in range that are not
// paired (env LORSALIA_BT_NEARBY, same form; connecting to one fails), reporting it started and finished.
// What the app writes to a device's RFCOMM socket is appended to the file
// <Host.DataDir>/bluetooth/<address with ':' as '-'>.bin, which stands for the printer's paper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Bluetooth {

	public enum Bond {
		None = 10,
		Bonded = 12,
	}

	[Register ("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
	public sealed class BluetoothAdapter : Java.Lang.Object {
		public const string ActionRequestEnable = "android.bluetooth.adapter.action.REQUEST_ENABLE";
		public const string ActionDiscoveryStarted = "android.bluetooth.adapter.action.DISCOVERY_STARTED";
		public const string ActionDiscoveryFinished = "android.bluetooth.adapter.action.DISCOVERY_FINISHED";

		static readonly BluetoothAdapter adapter = new BluetoothAdapter ();

		/// <summary>"Name=Address" pairs separated by ';'.</summary>
		public static string PairedSetting { get; } = Environment.GetEnvironmentVariable ("LORSALIA_BT_PAIRED");

		/// <summary>Devices in range but not paired, in the same form.</summary>
		public static string NearbySetting { get; } = Environment.GetEnvironmentVariable ("LORSALIA_BT_NEARBY");

		BluetoothAdapter ()
		{
		}

		public static BluetoothAdapter DefaultAdapter => adapter;

		public bool IsEnabled => true;

		public bool IsDiscovering { get; private set; }

		public ICollection<BluetoothDevice> BondedDevices => Devices (PairedSetting, Bond.Bonded);

		static List<BluetoothDevice> Devices (string setting, Bond bond)
		{
			var list = new List<BluetoothDevice> ();
			foreach (var pair in (setting ?? "").Split (new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)) {
				int eq = pair.LastIndexOf ('=');
				if (eq > 0)
					list.Add (new BluetoothDevice (pair.Substring (0, eq).Trim (), pair.Substring (eq + 1).Trim (), bond));
			}
			return list;
		}

		public BluetoothDevice GetRemoteDevice (string address)
		{
			return BondedDevices.FirstOrDefault (d => string.Equals (d.Address, address, StringComparison.OrdinalIgnoreCase))
				?? new BluetoothDevice (null, address, Bond.None);
		}

		public bool StartDiscovery ()
		{
			IsDiscovering = true;
			Host.SendBroadcast (new Intent (ActionDiscoveryStarted));
			foreach (var d in BondedDevices.Concat (Devices (NearbySetting, Bond.None))) {
				var found = new Intent (BluetoothDevice.ActionFound);
				found.PutExtra (BluetoothDevice.ExtraDevice, d);
				Host.SendBroadcast (found);
			}
			Host.Post (() => {
				IsDiscovering = false;
				Host.SendBroadcast (new Intent (ActionDiscoveryFinished));
			});
			return true;
		}

		public bool CancelDiscovery ()
		{
			IsDiscovering = false;
			return true;
		}
	}

	[Register ("android/bluetooth/BluetoothDevice", DoNotGenerateAcw = true)]
	public sealed class BluetoothDevice : Java.Lang.Object, IParcelable {
		public const string ActionFound = "android.bluetooth.device.action.FOUND";
		public const string ExtraDevice = "android.bluetooth.device.extra.DEVICE";

		internal BluetoothDevice (string name, string address, Bond bond)
		{
			Name = name;
			Address = address;
			BondState = bond;
		}

		public string Name { get; }
		public string Address { get; }
		public Bond BondState { get; }

		public BluetoothSocket CreateRfcommSocketToServiceRecord (Java.Util.UUID uuid) => new BluetoothSocket (this);
	}

	/// <summary>A connection to a paired device; its output goes to the device's file.</summary>
	[Register ("android/bluetooth/BluetoothSocket", DoNotGenerateAcw = true)]
	public sealed class BluetoothSocket : Java.Lang.Object {
		readonly BluetoothDevice device;
		Stream output;

		internal BluetoothSocket (BluetoothDevice device)
		{
			this.device = device;
		}

		public Stream OutputStream => output ?? throw new Java.IO.IOException ("socket not connected");

		/// <summary>Connects to a paired device; any other fails as out of range.</summary>
		public void Connect ()
		{
			if (device.BondState != Bond.Bonded)
				throw new Java.IO.IOException ("read failed, socket might closed or timeout");
			var dir = Path.Combine (Host.DataDir, "bluetooth");
			Directory.CreateDirectory (dir);
			output = new FileStream (Path.Combine (dir, device.Address.Replace (':', '-') + ".bin"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
		}

		public void Close ()
		{
			output?.Dispose ();
			output = null;
		}
	}
}

namespace Java.Util {

	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed class UUID : Java.Lang.Object {
		readonly Guid value;

		UUID (Guid value)
		{
			this.value = value;
		}

		public static UUID FromString (string name) => new UUID (Guid.Parse (name));

		public override string ToString () => value.ToString ();
	}
}
