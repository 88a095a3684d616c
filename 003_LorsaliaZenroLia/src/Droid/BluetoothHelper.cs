using System;
using System.Text;
using Android.Bluetooth;
using Android.OS;
using Java.Util;

namespace Lorsalia.ZenroLia.Droid
{
    /// <summary>
    /// One serial (SPP) connection to a Bluetooth printer. Init first with the callbacks, which run
    /// on the thread that made the helper: connected (device name, state), message (kept for what
    /// the device sends; nothing is read back here), failed (reason). Connect runs in the
    /// background; SendMessage writes the text in the printer's GBK encoding; Stop closes the
    /// connection.
    /// </summary>
    public class BluetoothHelper
    {
        /// <summary>
        /// The connection is open.
        /// </summary>
        public const int STATE_CONNECTED = 3;

        // The serial port profile's service UUID
        private static readonly UUID SPP_UUID = UUID.FromString("00001101-0000-1000-8000-00805F9B34FB");

        private readonly Handler handler = new Handler();
        private Action<string, int> connectedAction;
        private Action<string> messageAction;
        private Action<string> failedAction;
        private BluetoothSocket socket;

        static BluetoothHelper()
        {
            // GBK comes from the code-page encodings.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        public void Init(Action<string, int> connected, Action<string> message, Action<string> failed)
        {
            connectedAction = connected;
            messageAction = message;
            failedAction = failed;
        }

        public void Connect(string address)
        {
            var adapter = BluetoothAdapter.DefaultAdapter;
            // Discovery slows a connection down, so it stops first.
            adapter.CancelDiscovery();
            var device = adapter.GetRemoteDevice(address);
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var s = device.CreateRfcommSocketToServiceRecord(SPP_UUID);
                    s.Connect();
                    socket = s;
                    handler.Post(() => connectedAction?.Invoke(device.Name, STATE_CONNECTED));
                }
                catch (Exception e)
                {
                    handler.Post(() => failedAction?.Invoke(e.Message));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void SendMessage(Java.Lang.String message)
        {
            if (socket == null)
                return;
            try
            {
                var bytes = Encoding.GetEncoding("GBK").GetBytes(message.ToString());
                socket.OutputStream.Write(bytes, 0, bytes.Length);
                socket.OutputStream.Flush();
            }
            catch (Exception e)
            {
                failedAction?.Invoke(e.Message);
            }
        }

        public void Stop()
        {
            if (socket != null)
            {
                socket.Close();
                socket = null;
            }
        }
    }
}
