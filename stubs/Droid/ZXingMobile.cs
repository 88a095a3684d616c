// Stands in for ZXing.Net.Mobile's scanner (ZXing.Mobile.MobileBarcodeScanner), which opens the
// camera and reads a bar or QR code. Here the setting LORSALIA_SCAN is what the camera sees: Scan
// gives its text as the code read, or null (the user cancelled) when it is unset or empty.
using System;
using System.Threading.Tasks;
using Android.Content;
using ZXing;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanner
    {
        public MobileBarcodeScanner(Context context)
        {
        }

        public bool UseCustomOverlay { get; set; }

        /// <summary>The hint shown above the camera picture.</summary>
        public string TopText { get; set; }

        /// <summary>The hint shown below the camera picture.</summary>
        public string BottomText { get; set; }

        public Task<Result> Scan()
        {
            var text = Environment.GetEnvironmentVariable("LORSALIA_SCAN");
            if (string.IsNullOrEmpty(text))
            {
                return Task.FromResult<Result>(null);
            }
            return Task.FromResult(new Result(text, null, null, BarcodeFormat.QR_CODE));
        }
    }
}
