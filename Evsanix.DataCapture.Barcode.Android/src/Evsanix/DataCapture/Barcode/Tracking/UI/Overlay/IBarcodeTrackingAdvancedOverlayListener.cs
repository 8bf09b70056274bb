/*
 * Declares the managed side of a Java listener that the advanced tracking overlay asks, for each
 * tracked barcode, for a view to show, where on the barcode to anchor it and how far to offset it.
 * Unlike the capture listeners, these methods return values to Java, so their JNI signatures end
 * in an object type rather than V. Three delegate types mirror the methods one to one, with the
 * same parameters and return types.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingAdvancedOverlayListener']"
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", "", "Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker")]
	public interface IBarcodeTrackingAdvancedOverlayListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature ends in the Anchor class, so Java receives whatever managed Anchor this
		/// returns. The connector names the invoker handler that routes the Java call here.
		/// </summary>
		[Register ("anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;", "GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		global::Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

		/// <summary>
		/// Unlike the other two callbacks, this one also receives an Android View, whose JNI type
		/// is Landroid/view/View;, and it returns a PointWithUnit to Java.
		/// </summary>
		[Register ("offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view);

		/// <summary>
		/// Returns an Android View to Java, as the trailing Landroid/view/View; in the signature
		/// shows. The Java name viewForTrackedBarcode must match the Java method for the runtime to
		/// find it.
		/// </summary>
		[Register ("viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;", "GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListenerInvoker, Evsanix.DataCapture.Barcode.Android")]
		global::Android.Views.View ViewForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
	}

	/// <summary>
	/// Same parameters and Anchor return as AnchorForTrackedBarcode.
	/// </summary>
	public delegate global::Evsanix.DataCapture.Core.Common.Geometry.Anchor BarcodeTrackingAdvancedOverlayAnchorForTrackedBarcodeHandler (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);

	/// <summary>
	/// Same three parameters and PointWithUnit return as OffsetForTrackedBarcode.
	/// </summary>
	public delegate global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit BarcodeTrackingAdvancedOverlayOffsetForTrackedBarcodeHandler (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view);

	/// <summary>
	/// Same parameters and View return as ViewForTrackedBarcode.
	/// </summary>
	public delegate global::Android.Views.View BarcodeTrackingAdvancedOverlayViewForTrackedBarcodeHandler (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode);
}
