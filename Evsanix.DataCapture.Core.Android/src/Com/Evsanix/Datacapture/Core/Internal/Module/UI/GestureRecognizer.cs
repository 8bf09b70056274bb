namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='GestureRecognizer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/GestureRecognizer", "", "Com.Evsanix.Datacapture.Core.Internal.Module.UI.IGestureRecognizerInvoker")]
	public interface IGestureRecognizer : Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/interface[@name='GestureRecognizer']/method[@name='a' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.GestureListener'] and parameter[2][@type='java.util.EnumSet']]"
		[global::Android.Runtime.Register ("a", "(Lcom/evsanix/datacapture/core/internal/module/ui/GestureListener;Ljava/util/EnumSet;)V", "GetA_Lcom_evsanix_datacapture_core_internal_module_ui_GestureListener_Ljava_util_EnumSet_Handler:Com.Evsanix.Datacapture.Core.Internal.Module.UI.IGestureRecognizerInvoker, Evsanix.DataCapture.Core.Android")]
		void A (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.GestureListener p0, global::Java.Util.EnumSet p1);
	}
}
