/*
 * Lets a .NET subclass supply the bodies of a Java abstract class's methods when Java code calls
 * them. Each Java method is tied to four members: a cached delegate field, a handler getter named
 * in its Register attribute, a static n_ method that turns raw JNI handles into managed wrappers,
 * and the abstract method that method calls. Methods with results send the returned object back to
 * Java as a new local JNI reference. The class handle, the threshold values and object creation
 * all read from one static _members object. The public constructor creates the Java instance for a
 * subclass's runtime type, while the protected one wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingDeserializerHelper : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle, read from the shared _members registry. It is internal, so other
		/// code in the assembly can reach this Java class through the handle that is already
		/// resolved. The new modifier hides an inherited class_ref, so code that names this type
		/// gets this class's handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the static _members instance, so all instances of this type share one
		/// set of cached Java member IDs for this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime's base class compares against this value and ThresholdType. A call can be
		/// bound straight to this Java class only when the instance's managed type is exactly
		/// ThresholdType. A derived managed type means an override may exist, so dispatch must stay
		/// virtual.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is always this class itself, because
		/// typeof(NativeBarcodeTrackingDeserializerHelper) was passed when _members was built. Any
		/// subclass instance therefore differs from it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer tells the base class whether it takes
		/// over javaReference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). The
		/// class is abstract, so this only runs from a subclass constructor.
		/// </summary>
		protected NativeBarcodeTrackingDeserializerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single registry for this Java class, keyed by its JNI name in slash form and paired with
		/// the managed type. The name string matches the one in the class's Register attribute
		/// exactly, and it must stay that way so lookups and registration refer to the same Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper", typeof (NativeBarcodeTrackingDeserializerHelper));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/constructor[@name='NativeBarcodeTrackingDeserializerHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingDeserializerHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached, as when the Java side created the object first. Building a second
			// Java object is then skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this class makes the runtime choose the Java class of
			// the concrete subclass, because a Java abstract class cannot be instantiated. "()V"
			// selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs, so a callback made from
			// inside the Java constructor can already find this managed instance. TransferLocalRef
			// gives the wrapper ownership of the local reference returned above.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated by
			// StartCreateInstance. Until this returns, the Java object exists but is not
			// initialised.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the wrapped applySettings callback. It stays null until the handler getter
		/// below first runs, and every later call returns the same delegate.
		/// </summary>
		static Delegate cb_applySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on ApplySettings names this method, and
		/// that string is how the runtime finds it when binding Java's native applySettings.
		/// Renaming the method without changing that string breaks the link.
		/// </summary>
		static Delegate GetApplySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler ()
		{
			// The cast picks the delegate type whose parameters match n_ApplySettings:
			// environment, receiver and two object handles, with no result.
			// JNINativeWrapper.CreateDelegate wraps it so an exception thrown by the override is
			// handled by the runtime before control goes back to Java.
			if (cb_applySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ == null)
				cb_applySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ApplySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_);
			return cb_applySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
		}

		/// <summary>
		/// Static entry point Java reaches for applySettings. jnienv is the calling thread's JNI
		/// environment, native__this is the Java receiver, and native_p0 and native_p1 are the two
		/// Java arguments as raw handles.
		/// </summary>
		static void n_ApplySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds or builds the managed peer for the receiver. DoNotTransfer is used because the
			// reference belongs to the Java caller's frame and the wrapper must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is converted under the same DoNotTransfer rule, which leaves the
			// caller's references untouched.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the concrete subclass's override. Nothing goes back to Java
			// because the Java method returns void.
			__this.ApplySettings (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature reads as two object parameters, NativeBarcodeTracking then
		/// NativeBarcodeTrackingSettings, returning void. Each L…; names one object type and the
		/// final V is the void result. Every concrete subclass must override this, because
		/// n_ApplySettings calls it with no fallback.
		/// </summary>
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public abstract void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1);

		static Delegate cb_changeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
#pragma warning disable 0169
		static Delegate GetChangeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler ()
		{
			// The delegate type differs from applySettings because
			// n_ChangeAdvancedOverlayAddedToView takes a bool after the two handles, so its
			// delegate must carry that parameter too.
			if (cb_changeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z == null)
				cb_changeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_ChangeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z);
			return cb_changeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
		}

		/// <summary>
		/// p2 arrives as a plain bool rather than a handle. A JNI boolean is a primitive value and
		/// needs no GetObject lookup.
		/// </summary>
		static void n_ChangeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ChangeAdvancedOverlayAddedToView (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The trailing Z is the JNI code for boolean, so the signature reads as overlay, view and
		/// boolean, returning void. That order must match p0, p1 and p2 below.
		/// </summary>
		[Register ("changeAdvancedOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public abstract void ChangeAdvancedOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2);

		static Delegate cb_changeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
#pragma warning disable 0169
		static Delegate GetChangeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler ()
		{
			// Same delegate shape as the advanced-overlay pair: only the Java class behind the
			// first handle differs, not the raw parameter list.
			if (cb_changeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z == null)
				cb_changeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_ChangeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z);
			return cb_changeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
		}

		static void n_ChangeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The type argument here, NativeBarcodeTrackingBasicOverlay, is the only thing that
			// sets this path apart from n_ChangeAdvancedOverlayAddedToView.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ChangeBasicOverlayAddedToView (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as ChangeAdvancedOverlayAddedToView. Only the connector name and signature
		/// tie Java's changeBasicOverlayAddedToView to this override rather than to the advanced
		/// one.
		/// </summary>
		[Register ("changeBasicOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public abstract void ChangeBasicOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2);

		static Delegate cb_createAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
#pragma warning disable 0169
		static Delegate GetCreateAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			// This delegate shape takes one handle after the environment and receiver and returns
			// a handle, which is what n_CreateAdvancedOverlay needs to pass an object back.
			if (cb_createAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ == null)
				cb_createAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_);
			return cb_createAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
		}

		/// <summary>
		/// The method returns IntPtr because JNI hands object results back as raw references, not
		/// managed objects.
		/// </summary>
		static IntPtr n_CreateAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle makes a new local reference to the override's result, and
			// Java receives that reference as the return value. The managed wrapper keeps its own
			// reference, while the local one is released with the current JNI frame.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateAdvancedOverlay (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps one NativeBarcodeTracking argument to a NativeBarcodeTrackingAdvancedOverlay
		/// result. Whatever the override returns is exactly what Java gets back through
		/// n_CreateAdvancedOverlay.
		/// </summary>
		[Register ("createAdvancedOverlay", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetCreateAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay CreateAdvancedOverlay (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0);

		static Delegate cb_createBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
#pragma warning disable 0169
		static Delegate GetCreateBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler ()
		{
			// Reuses the one-handle-in, handle-out delegate shape of createAdvancedOverlay. Only
			// the managed return type of the override differs.
			if (cb_createBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ == null)
				cb_createBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_);
			return cb_createBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_;
		}

		static IntPtr n_CreateBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBasicOverlay (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The declared return type, NativeBarcodeTrackingBasicOverlay, must agree with the class
		/// named at the end of the Java signature, because Java treats the returned reference as
		/// that type.
		/// </summary>
		[Register ("createBasicOverlay", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetCreateBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay CreateBasicOverlay (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0);

		static Delegate cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
		static Delegate GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			// The argument is a NativeDataCaptureContext from the core namespace rather than a
			// tracking object, yet the raw handle shape is the same as createAdvancedOverlay's.
			if (cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		static IntPtr n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateMode (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a NativeDataCaptureContext and returns a NativeBarcodeTracking. That is the type
		/// ApplySettings, CreateAdvancedOverlay, CreateBasicOverlay and UpdateModeFromJson receive
		/// as their first argument.
		/// </summary>
		[Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0);

		static Delegate cb_createRecommendedCameraSettings;
#pragma warning disable 0169
		static Delegate GetCreateRecommendedCameraSettingsHandler ()
		{
			// The delegate carries only the environment and receiver, because
			// createRecommendedCameraSettings has no Java parameters.
			if (cb_createRecommendedCameraSettings == null)
				cb_createRecommendedCameraSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateRecommendedCameraSettings);
			return cb_createRecommendedCameraSettings;
		}

		/// <summary>
		/// With no arguments to convert, only the receiver is looked up before the override runs.
		/// </summary>
		static IntPtr n_CreateRecommendedCameraSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateRecommendedCameraSettings ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()" means no parameters, and the L…NativeCameraSettings; part is an object result from
		/// the core source namespace. A different parameter list would be a different Java method
		/// and would not bind here.
		/// </summary>
		[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ();

		static Delegate cb_createSettings;
#pragma warning disable 0169
		static Delegate GetCreateSettingsHandler ()
		{
			// Shares the no-parameter, handle-result delegate shape with
			// createRecommendedCameraSettings.
			if (cb_createSettings == null)
				cb_createSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSettings);
			return cb_createSettings;
		}

		static IntPtr n_CreateSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSettings ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a NativeBarcodeTrackingSettings: the type ApplySettings and
		/// UpdateSettingsFromJson accept, and the one CreateSettingsForScenario also returns.
		/// </summary>
		[Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetCreateSettingsHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings CreateSettings ();

		static Delegate cb_createSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_;
#pragma warning disable 0169
		static Delegate GetCreateSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_Handler ()
		{
			if (cb_createSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_ == null)
				cb_createSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_);
			return cb_createSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_;
		}

		static IntPtr n_CreateSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The scenario comes in as a Java object handle, not as a primitive, so it goes
			// through GetObject like any other reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSettingsForScenario (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Produces the same settings type as CreateSettings, but from a
		/// NativeObjectTrackerScenario argument. The two are separate Java methods with distinct
		/// signatures, so each needs its own override.
		/// </summary>
		[Register ("createSettingsForScenario", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetCreateSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings CreateSettingsForScenario (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario p0);

		static Delegate cb_updateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetUpdateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// The JSON update callbacks return nothing, so they share applySettings' delegate
			// shape: two handles in, void out.
			if (cb_updateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		static void n_UpdateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is resolved as NativeJsonValue, the type all four JSON update
			// callbacks take as p1.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAdvancedOverlayFromJson (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Void result: Java sees only what the override changes through p0 or other shared state,
		/// since nothing is handed back.
		/// </summary>
		[Register ("updateAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateAdvancedOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		static Delegate cb_updateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetUpdateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		static void n_UpdateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This path differs from the advanced update path only in resolving p0 as
			// NativeBarcodeTrackingBasicOverlay.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateBasicOverlayFromJson (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs a basic overlay with a NativeJsonValue and returns void, matching the advanced
		/// variant apart from the overlay class.
		/// </summary>
		[Register ("updateBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateBasicOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		static Delegate cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		static void n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is resolved as NativeBarcodeTracking, the type CreateMode hands back to Java.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateModeFromJson (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the tracking object and a NativeJsonValue and returns void. The connector string
		/// must name the getter above exactly, or Java's updateModeFromJson will not reach this
		/// override.
		/// </summary>
		[Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		static Delegate cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		static void n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Here p0 is a NativeBarcodeTrackingSettings, the type returned by CreateSettings and
			// CreateSettingsForScenario.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSettingsFromJson (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the four JSON update callbacks. Its JNI signature, connector name, n_ method and
		/// handler must stay in step, or Java's updateSettingsFromJson call will not reach this
		/// override.
		/// </summary>
		[Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

	}
}
