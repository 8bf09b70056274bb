using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyAdapter']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyAdapter", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyAdapterInvoker")]
	public interface IProxyAdapter : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyAdapter']/method[@name='provided' and count(parameter)=0]"
		[Register ("provided", "()Z", "GetProvidedHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyAdapterInvoker, Evsanix.DataCapture.Core.Android")]
		bool Provided ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyAdapter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyAdapterInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class? Value ();

	}
}
