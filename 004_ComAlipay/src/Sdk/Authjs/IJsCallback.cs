using System;
using Android.Runtime;

namespace Com.Alipay.Sdk.Authjs
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.alipay.sdk.authjs']/interface[@name='IJsCallback']"
	[Register ("com/alipay/sdk/authjs/IJsCallback", "", "Com.Alipay.Sdk.Authjs.IJsCallbackInvoker")]
	public interface IJsCallback : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.alipay.sdk.authjs']/interface[@name='IJsCallback']/method[@name='a' and count(parameter)=1 and parameter[1][@type='com.alipay.sdk.authjs.CallInfo']]"
		[Register ("a", "(Lcom/alipay/sdk/authjs/CallInfo;)V", "GetA_Lcom_alipay_sdk_authjs_CallInfo_Handler:Com.Alipay.Sdk.Authjs.IJsCallbackInvoker, Lorsalia.ZenroLia.Pay")]
		void A (CallInfo p0);

	}
}
