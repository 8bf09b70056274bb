/*
 * Lets managed code call a Java object that implements the overlay listener interface, and lets
 * Java call back into a managed listener. Outbound, AnchorForTrackedBarcode,
 * OffsetForTrackedBarcode and ViewForTrackedBarcode look up their Java method ID on the wrapped
 * object's class the first time, cache it per instance, and wrap the returned local reference.
 * Inbound, each static Get…Handler builds and caches a delegate to its n_ method, which wraps the
 * raw handles, calls the managed listener and returns its result as a new local handle. The
 * constructor checks the handle's type and holds a global reference to its class until Dispose.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingAdvancedOverlayListener']"
	[Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingAdvancedOverlayListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener {

		/// <summary>
		/// Keyed to the Java interface, not to the implementing class; its class handle feeds the
		/// interface check in Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", typeof (IBarcodeTrackingAdvancedOverlayListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, used only to test whether a given handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the interface table, so members are resolved against the interface rather than a
		/// concrete class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object, captured in the constructor, rather
		/// than the interface; before that capture or after Dispose it is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID below is looked
		/// up on it, so it must stay valid for as long as those IDs are used.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so a handle comes back typed as the listener interface;
		/// ownership follows transfer as in the base call.
		/// </summary>
		public static new IBarcodeTrackingAdvancedOverlayListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeTrackingAdvancedOverlayListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper exists; the message names the object's actual
		/// Java class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingAdvancedOverlayListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so a second Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base releases the object handle only after the class reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters: Validate runs first, then the base takes the handle with the given
		/// ownership, then the class is captured from the now-set Handle.
		/// </summary>
		public IBarcodeTrackingAdvancedOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Null until the handler below is first requested, then reused for every later request.
		/// </summary>
		static Delegate cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on first use and returns the same instance
		/// afterwards.
		/// </summary>
		static Delegate GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			// The cast fixes the delegate type to the shape of the n_ method: environment, target
			// object and two object handles in, one handle out.
			if (cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Entry point that Java calls; native__this is the Java peer of the managed listener, and
		/// the other handles are the callback's arguments.
		/// </summary>
		static IntPtr n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			// DoNotTransfer because these references belong to the calling Java frame, so the
			// wrappers must not free them.
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// The Anchor returned by the managed listener is turned into a new local reference,
			// which becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AnchorForTrackedBarcode (overlay, trackedBarcode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, IntPtr.Zero until the first call.
		/// </summary>
		IntPtr id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Looked up on class_ref, the concrete class, so the ID matches the object actually
			// being called.
			if (id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
			// Raw argument block on the stack holding handles only, with null objects sent as
			// IntPtr.Zero.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// CallObjectMethod dispatches to the Java implementation; TransferLocalRef gives the
			// returned local reference to the Anchor wrapper, which then owns and releases it.
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the three-argument offset callback, filled on first request like the
		/// anchor one.
		/// </summary>
		static Delegate cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_Handler ()
		{
			if (cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == null)
				cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_);
			return cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		}

		/// <summary>
		/// Receives overlay, barcode and view handles from Java and forwards them to the managed
		/// listener.
		/// </summary>
		static IntPtr n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode, IntPtr native_view)
		{
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// The view is wrapped the same way, without taking ownership of the caller's
			// reference.
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			// The PointWithUnit returned by the managed listener goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.OffsetForTrackedBarcode (overlay, trackedBarcode, view));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and filled lazily, like the anchor method ID.
		/// </summary>
		IntPtr id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, global::Android.Views.View view)
		{
			if (id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == IntPtr.Zero)
				id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
			// Three slots, one per parameter, in the order of the Java signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			__args [2] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// The Java PointWithUnit result is wrapped and its local reference handed to the
			// wrapper.
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Same caching as the anchor delegate; this callback differs only in returning a view
		/// handle.
		/// </summary>
		static Delegate cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
#pragma warning disable 0169
		static Delegate GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Wraps the overlay and barcode handles, asks the managed listener for a view and returns
		/// it to Java.
		/// </summary>
		static IntPtr n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			// The Android view returned by the listener is passed back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ViewForTrackedBarcode (overlay, trackedBarcode));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; zero means the view method has not been looked up yet.
		/// </summary>
		IntPtr id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		public unsafe global::Android.Views.View ViewForTrackedBarcode (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// The signature here returns android/view/View, so the ID differs from the anchor
			// lookup even though the parameters match.
			if (id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// Wraps the returned Java view from its local reference, which the wrapper owns
			// afterwards.
			var __ret = global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
