using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyConverterFactory']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyConverterFactory", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyConverterFactoryInvoker")]
	public interface IProxyConverterFactory : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyConverterFactory']/method[@name='includes' and count(parameter)=0]"
		[Register ("includes", "()[Ljava/lang/Class;", "GetIncludesHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyConverterFactoryInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class[]? Includes ();

	}
}
