/*
 * Declares the managed side of a Java listener through which the native barcode capture mode
 * reports scans, session updates and the start and stop of observation. The type's Register
 * attribute names the Java interface and an invoker that wraps a Java-side implementation. Because
 * the interface extends IJavaObject and IJavaPeerable, a managed implementer must be a Java peer,
 * as BarcodeCaptureListenerRedirector is.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/interface[@name='BarcodeCaptureListener']"
	[Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", "", "Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker")]
	public interface IBarcodeCaptureListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature decodes as three object arguments (capture, session, frame data) and a
		/// void return. It and the Java name must match the Java method exactly, since the runtime
		/// finds the callback by them. The connector names the invoker's handler getter, which
		/// routes Java calls to this method.
		/// </summary>
		[Register ("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);

		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);

		/// <summary>
		/// Both observation callbacks carry only the mode, so an implementer attached to several
		/// modes tells them apart by that argument.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture);

		/// <summary>
		/// Has the same three-argument shape as OnBarcodeScanned; the two JNI signatures are
		/// identical, and only the Java method names differ.
		/// </summary>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData);
	}
}
