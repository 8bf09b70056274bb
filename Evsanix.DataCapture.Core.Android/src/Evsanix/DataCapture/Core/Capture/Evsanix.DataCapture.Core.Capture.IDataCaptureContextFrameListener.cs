using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']"
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker")]
	public interface IDataCaptureContextFrameListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']/method[@name='onFrameProcessingFinished' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frame);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']/method[@name='onFrameProcessingStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frame);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureContextFrameListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_capture_DataCaptureContext_Handler:Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext);
	}
}
