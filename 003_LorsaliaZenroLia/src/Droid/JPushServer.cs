/*
 * Declares a JPush PushReceiver nested in JPushServer and registers it through intent filters for
 * registration and received-notification broadcasts. OnReceive tells message-received from
 * notification-opened actions by comparing them with JPushInterface constants.
 */
using System;
using Android.App;
using Android.Content;
using Android.Util;
using Android.OS;
using CN.Jpush.Android.Api;
using CN.Jpush.Android.Service;
using Java.Interop;

namespace Lorsalia.ZenroLia.Droid
{
    public class JPushServer
    {
        public JPushServer()
        {
        }

        [IntentFilter(new[] { "cn.jpush.android.intent.REGISTRATION" }, Categories = new[] { "com.lorsalia.dingdele" })]
        [IntentFilter(new[] { "cn.jpush.android.intent.NOTIFICATION_RECEIVED" }, Categories = new[] { "com.lorsalia.dingdele" })]
        public class JPushMono : PushReceiver
{
    public JPushMono()
    {
				
    }
    public override void OnReceive(Context ctx, Intent ite)
    {
			if (JPushInterface.ActionMessageReceived.Equals(ite.Action))
			{
			}
        else if (JPushInterface.ActionNotificationOpened.Equals(ite.Action))
        {
        }
    }
}
    }
}
