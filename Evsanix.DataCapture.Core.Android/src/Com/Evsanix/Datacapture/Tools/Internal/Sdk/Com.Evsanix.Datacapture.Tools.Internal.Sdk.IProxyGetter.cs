using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyGetter']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetter", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyGetterInvoker")]
	public interface IProxyGetter : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyGetter']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Lcom/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyGetterInvoker, Evsanix.DataCapture.Core.Android")]
		global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.ProxyGetterKind Value ();

	}
}
