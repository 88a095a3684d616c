/*
 * Exposes a Java interface to .NET through Xamarin.Android binding: the Register attributes tie
 * the interface and its single property to Java names and JNI signatures, so a .NET caller reaches
 * the Java object's method through JNI.
 */
using System;
using Android.Runtime;

namespace Com.Zebra.Sdk.Util.FileConversion.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/fileConversion/internal/MetadataProvider", "", "Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker")]
	public interface IMetadataProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Read-only; each get calls the Java method getPrinterFileMetadata with no arguments and
		/// returns its Java result as PrinterFileMetadata.
		/// </summary>
		global::Com.Zebra.Sdk.Util.Internal.PrinterFileMetadata PrinterFileMetadata {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.fileConversion.internal']/interface[@name='MetadataProvider']/method[@name='getPrinterFileMetadata' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPrinterFileMetadata", "()Lcom/zebra/sdk/util/internal/PrinterFileMetadata;", "GetGetPrinterFileMetadataHandler:Com.Zebra.Sdk.Util.FileConversion.Internal.IMetadataProviderInvoker, ZebraPrinterDriver")]
			get;
		}

	}

}
