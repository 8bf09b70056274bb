using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyBaseClass']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyBaseClass", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyBaseClassInvoker")]
	public interface IProxyBaseClass : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyBaseClass']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyBaseClassInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class? Value ();

	}
}
