using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui']/interface[@name='NeedsRedrawListener']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/NeedsRedrawListener", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.INeedsRedrawListenerInvoker")]
	public interface INeedsRedrawListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui']/interface[@name='NeedsRedrawListener']/method[@name='setNeedsRedrawInMillis' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNeedsRedrawInMillis", "(I)V", "GetSetNeedsRedrawInMillis_IHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.INeedsRedrawListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void SetNeedsRedrawInMillis (int millis);
	}
}
