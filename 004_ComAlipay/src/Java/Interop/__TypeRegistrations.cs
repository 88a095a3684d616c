/*
 * Registers one Java package with TypeManager and maps Java class names in it to .NET types.
 * Lookups go through a table of "Java:.NET" name pairs built on first use.
 */
#pragma warning disable 1591

namespace Java.Interop {
	class __TypeRegistrations {
		static string[] package_com_alipay_android_app_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[]{
						"com/alipay/android/app",
					},
					new System.Converter<string, System.Type>[] {
						lookup_com_alipay_android_app_package,
					}
			);
		}

		static System.Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Returns null when javaType has no entry. Type.GetType also returns null if the
			// mapped name doesn't resolve.
			return t != null ? System.Type.GetType (t) : null;
		}

		static System.Type lookup_com_alipay_android_app_package (string klass)
		{
			// The table is filled on the first lookup, not at registration.
			if (package_com_alipay_android_app_mappings == null) {
				package_com_alipay_android_app_mappings = new string[] {
					"com/alipay/android/app/IAlixPay$Stub:Com.Alipay.Android.App.AlixPayStub",
					"com/alipay/android/app/IRemoteServiceCallback$Stub:Com.Alipay.Android.App.RemoteServiceCallbackStub",
				};
			}

			return Lookup (package_com_alipay_android_app_mappings, klass);
		}
	}
}
