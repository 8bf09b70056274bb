/*
 * Gives a concrete managed wrapper for Java listener objects that have no managed subclass. Each
 * abstract method is forwarded across JNI to the matching Java method on the wrapped object.
 * Arguments are passed as raw handles, and the brush that comes back is wrapped as a managed
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']"
namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay {
	/// <summary>
	/// Registered under the same Java class as the abstract base, so a Java instance of that class
	/// can be shown in managed code through this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayListenerInvoker : NativeBarcodeTrackingBasicOverlayListener {

		/// <summary>
		/// The runtime calls this to wrap an existing Java handle; no new Java object is created.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type, so ManagedPeerType reports the invoker and
		/// not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListenerInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, which sets the dispatch boundary for the forwarded calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? p1)
		{
			// Java method name and JNI signature, joined by a dot, which InstanceMethods uses to
			// find and cache the method ID; it must match the Java declaration.
			const string __id = "brushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				// The two argument slots are stack memory and are valid only during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, so Java receives null.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java method virtually on the wrapped object and receives a local
				// reference; TransferLocalRef lets the returned wrapper take that reference over
				// and release it.
				global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush __rsval = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Keeps both arguments reachable until the JNI call ends, so their handles are not
				// freed by finalization while Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? p1)
		{
			// Same lookup key format as the brush method, ending in V for the void return.
			const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Forwards the tap to the Java implementation; there is no result to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Placed in finally so that the arguments stay alive even when the Java call
				// throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
