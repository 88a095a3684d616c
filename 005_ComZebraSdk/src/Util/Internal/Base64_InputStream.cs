/*
 * Binds the nested Java Base64$InputStream, a FilterInputStream subclass, with its own class
 * lookup. Dispatch checks therefore use the nested class rather than the outer Base64.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.Internal
{
	public partial class Base64
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='Base64.InputStream']"
		[global::Android.Runtime.Register("com/zebra/sdk/util/internal/Base64$InputStream", DoNotGenerateAcw=true)]
		public class InputStream : global::Java.IO.FilterInputStream {

			/// <summary>
			/// The new modifier hides the inherited class reference, so FindClass resolves the
			/// nested $InputStream class and not its base.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/zebra/sdk/util/internal/Base64$InputStream", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (InputStream); }
			}

			protected InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID caches for the two Java overloads; zero until resolved.
			/// </summary>
			static IntPtr id_ctor_Ljava_io_InputStream_;
			static IntPtr id_ctor_Ljava_io_InputStream_I;
		}
	}
}
