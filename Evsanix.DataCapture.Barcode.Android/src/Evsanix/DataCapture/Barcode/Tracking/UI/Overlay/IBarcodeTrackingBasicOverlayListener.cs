/*
 * Declares the managed side of a Java listener that the basic tracking overlay calls for each
 * tracked barcode: once to obtain a Brush and once to report a tap. The type's Register attribute
 * links it to the Java interface and to an invoker that wraps a Java-side implementation. As an
 * IJavaObject and IJavaPeerable, a managed implementer must be a Java peer.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener']"
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener", "", "Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker")]
	public interface IBarcodeTrackingBasicOverlayListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Returns a Brush to Java, as the signature's return type shows. The connector names the
		/// invoker handler that routes the call here.
		/// </summary>
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		global::Evsanix.DataCapture.Core.UI.Style.Brush BrushForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// Takes the overlay and the tracked barcode as object arguments and returns void, so
		/// nothing flows back to Java.
		/// </summary>
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		void OnTrackedBarcodeTapped (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
	}

	/// <summary>
	/// Same parameters and Brush return as BrushForTrackedBarcode.
	/// </summary>
	public delegate global::Evsanix.DataCapture.Core.UI.Style.Brush BarcodeTrackingBasicOverlayBrushForTrackedBarcodeHandler (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
}
