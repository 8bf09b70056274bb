using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewSizeListener']"
	[Register ("com/evsanix/datacapture/core/ui/DataCaptureViewSizeListener", "", "Evsanix.DataCapture.Core.UI.IDataCaptureViewSizeListenerInvoker")]
	public interface IDataCaptureViewSizeListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui']/interface[@name='DataCaptureViewSizeListener']/method[@name='onSizeChanged' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.core.ui.DataCaptureView'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("onSizeChanged", "(Lcom/evsanix/datacapture/core/ui/DataCaptureView;III)V", "GetOnSizeChanged_Lcom_evsanix_datacapture_core_ui_DataCaptureView_IIIHandler:Evsanix.DataCapture.Core.UI.IDataCaptureViewSizeListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnSizeChanged (global::Evsanix.DataCapture.Core.UI.DataCaptureView view, int width, int height, int screenRotation);
	}
}
