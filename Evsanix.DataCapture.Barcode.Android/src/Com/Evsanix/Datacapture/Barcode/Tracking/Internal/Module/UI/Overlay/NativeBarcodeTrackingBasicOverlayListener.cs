/*
 * Connects a Java listener class to managed code so that a managed subclass can answer two
 * callbacks from the Java side: one returns a brush for a tracked barcode on an overlay, the other
 * reports that a tracked barcode was tapped. When Java calls either method, the runtime goes
 * through a cached delegate to a static n_ method. That method finds the managed peers for the
 * receiver and both arguments and then calls the abstract override. The static _members table
 * holds the JNI class and method lookups that the constructor and the type properties share.
 */
using System;
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']"
namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay {
	/// <summary>
	/// DoNotGenerateAcw tells the build that the Java class already exists, so no Java wrapper is
	/// produced for this type and the Java name is bound straight to it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingBasicOverlayListener : global::Java.Lang.Object {

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// passed reference is to be taken over and released or left to the caller.
		/// </summary>
		protected NativeBarcodeTrackingBasicOverlayListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/constructor[@name='NativeBarcodeTrackingBasicOverlayListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingBasicOverlayListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java built the object first and then created this
			// managed peer, so a second Java instance must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type makes a subclass create an instance of its own Java class
			// rather than this base class; the call returns a local reference.
			global::Java.Interop.JniObjectReference p0 = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this object keep its own reference and free the local one, so
			// it stays valid after the current JNI frame ends.
			SetHandle (p0.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the instance that was just allocated, so
			// this call must come after SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Holds the delegate for brushForTrackedBarcode once it has been built. Warning 0169 is
		/// suppressed because the field is only read through the handler below.
		/// </summary>
		static Delegate cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		#pragma warning restore 0169

		/// <summary>
		/// The Register connector on BrushForTrackedBarcode names this method, and the runtime
		/// calls it while binding the Java native method; the first call creates the delegate and
		/// later calls reuse it.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ == null)
				cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_);
			return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, the receiver and two object references, all
		/// owned by the caller. DoNotTransfer therefore leaves those references alone.
		/// </summary>
		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The null-forgiving operator only quiets nullable warnings and does no check at run
			// time.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch reaches the subclass override, which returns the brush for this
			// barcode.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush __ret = __this.BrushForTrackedBarcode (p0, p1);
			// Hands the managed result back to Java as a new local reference, which the Java
			// caller then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Cache for the tap callback delegate, filled lazily in the same way as the brush
		/// delegate.
		/// </summary>
		static Delegate cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		#pragma warning restore 0169

		/// <summary>
		/// Named by the connector on OnTrackedBarcodeTapped; _JniMarshal_PPLL_V matches the void
		/// return, unlike the _L form used for the brush.
		/// </summary>
		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ == null)
				cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_);
			return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		}

		/// <summary>
		/// Entry point for Java tap events; it has no return value, so nothing is converted back.
		/// </summary>
		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Any exception thrown by the override passes through the delegate made by
			// JNINativeWrapper.CreateDelegate and is not caught here.
			__this.OnTrackedBarcodeTapped (p0, p1);
		}

		/// <summary>
		/// The three arguments are the Java method name, its JNI signature (two object parameters
		/// returning NativeBrush) and the connector handler; the signature has to match the Java
		/// method exactly or lookup fails.
		/// </summary>
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? p1);

		/// <summary>
		/// The trailing V in the signature marks a void Java method.
		/// </summary>
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract unsafe void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode? p1);

		/// <summary>
		/// Hides the base member so that callers get the JNI class handle of this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookups made through this table resolve against the listener's Java class name and cache
		/// the results per type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListener));

		/// <summary>
		/// The instance members above use this table to resolve constructors and methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this handle, with ThresholdType, as the class boundary when it picks
		/// how to dispatch calls into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this abstract type; a subclass that does not override it is compared against
		/// this type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
