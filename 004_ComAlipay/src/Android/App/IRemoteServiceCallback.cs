using System;
using Android.Runtime;

namespace Com.Alipay.Android.App
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']"
	[Register ("com/alipay/android/app/IRemoteServiceCallback", "", "Com.Alipay.Android.App.IRemoteServiceCallbackInvoker")]
	public interface IRemoteServiceCallback : global::Android.OS.IInterface, IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']/method[@name='isHideLoadingScreen' and count(parameter)=0]"
		bool IsHideLoadingScreen {
			// The JNI signature "()Z" means no arguments and a Java boolean result. The handler
			// string names a static method on IRemoteServiceCallbackInvoker in the assembly given
			// after the comma. The runtime resolves it from that text alone, so renaming the
			// invoker, that method or the assembly breaks the Java-to-.NET call for this getter.
			[Register ("isHideLoadingScreen", "()Z", "GetIsHideLoadingScreenHandler:Com.Alipay.Android.App.IRemoteServiceCallbackInvoker, Lorsalia.ZenroLia.Pay")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']/method[@name='payEnd' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("payEnd", "(ZLjava/lang/String;)V", "GetPayEnd_ZLjava_lang_String_Handler:Com.Alipay.Android.App.IRemoteServiceCallbackInvoker, Lorsalia.ZenroLia.Pay")]
		void PayEnd (bool p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.android.app']/interface[@name='IRemoteServiceCallback']/method[@name='startActivity' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("startActivity", "(Ljava/lang/String;Ljava/lang/String;ILandroid/os/Bundle;)V", "GetStartActivity_Ljava_lang_String_Ljava_lang_String_ILandroid_os_Bundle_Handler:Com.Alipay.Android.App.IRemoteServiceCallbackInvoker, Lorsalia.ZenroLia.Pay")]
		void StartActivity (string p0, string p1, int p2, global::Android.OS.Bundle p3);

	}
}
