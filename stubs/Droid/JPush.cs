// Stands in for JPush, the push-notification service (CN.Jpush.Android.Api,
// CN.Jpush.Android.Service). There is no push service here: Init registers nothing and no push
// message ever arrives, so the app's PushReceiver is never called.
using Android.App;
using Android.Content;

namespace CN.Jpush.Android.Api
{
    /// <summary>An activity JPush can count (opens and closes); here a plain activity.</summary>
    public class InstrumentedActivity : Activity
    {
    }

    public static class JPushInterface
    {
        /// <summary>The broadcast action of a custom push message.</summary>
        public const string ActionMessageReceived = "cn.jpush.android.intent.MESSAGE_RECEIVED";

        /// <summary>The broadcast action of a tapped push notification.</summary>
        public const string ActionNotificationOpened = "cn.jpush.android.intent.NOTIFICATION_OPENED";

        /// <summary>Would register the device with the push service; there is none here.</summary>
        public static void Init(Context context)
        {
        }
    }
}

namespace CN.Jpush.Android.Service
{
    /// <summary>The receiver of JPush's broadcasts; the app's subclass handles them.</summary>
    public class PushReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
        }
    }
}
