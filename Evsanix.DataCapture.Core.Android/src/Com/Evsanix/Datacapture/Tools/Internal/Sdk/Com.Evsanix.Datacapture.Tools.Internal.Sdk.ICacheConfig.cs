using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/CacheConfig", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker")]
	public interface ICacheConfig : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']/method[@name='inherited' and count(parameter)=0]"
		[Register ("inherited", "()Z", "GetInheritedHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker, Evsanix.DataCapture.Core.Android")]
		bool Inherited ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='CacheConfig']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.ICacheConfigInvoker, Evsanix.DataCapture.Core.Android")]
		global::Java.Lang.Class? Value ();

	}
}
