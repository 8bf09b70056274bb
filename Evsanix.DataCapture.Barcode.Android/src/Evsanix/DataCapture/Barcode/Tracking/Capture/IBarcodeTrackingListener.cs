/*
 * Declares the managed side of a Java listener through which the native barcode tracking mode
 * reports observation start, observation stop and each session update. The Register attribute on
 * the type ties it to the Java interface and names the invoker used to wrap a Java-side
 * implementation. Since it extends IJavaObject and IJavaPeerable, a managed implementer must be a
 * Java peer.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/interface[@name='BarcodeTrackingListener']"
	[Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener", "", "Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker")]
	public interface IBarcodeTrackingListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking);

		/// <summary>
		/// This is the only callback here that carries data. The JNI signature lists the tracking
		/// mode, tracking session and frame data as object arguments with a void return, and it
		/// must match the Java method exactly for the runtime to find it.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_capture_BarcodeTrackingSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking barcodeTracking, global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);
	}
}
