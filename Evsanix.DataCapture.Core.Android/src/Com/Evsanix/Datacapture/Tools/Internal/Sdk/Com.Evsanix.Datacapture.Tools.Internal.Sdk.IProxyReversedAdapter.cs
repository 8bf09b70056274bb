using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyReversedAdapter", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker")]
	public interface IProxyReversedAdapter : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='owner' and count(parameter)=0]"
		[Register ("owner", "()Ljava/lang/Class;", "GetOwnerHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class? Owner ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='provided' and count(parameter)=0]"
		[Register ("provided", "()Z", "GetProvidedHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, Evsanix.DataCapture.Core.Android")]
		bool Provided ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyReversedAdapter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyReversedAdapterInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class? Value ();

	}
}
