/*
 * Binds a Java overlay class so that C# code can call it and Java code can call C# overrides of
 * it. The abstract class declares each Java member as an abstract property or method, and its
 * Register attribute names a static handler getter. That getter lazily builds a cached delegate
 * around a static n_ callback, which finds the managed object behind the JNI handle and forwards
 * the call. The Invoker subclass works the other way: it wraps an existing Java object and calls
 * its Java method for each abstract member. Static Create and InvokeDefaultBrush call Java static
 * methods and wrap the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingBasicOverlay : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the Java class, keyed to this abstract managed type. Every method
		/// lookup in this class goes through it using a "name.signature" string, and class_ref,
		/// JniPeerMembers and ThresholdClass all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlay));

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each stays null until its
		/// handler getter first runs; later requests reuse the same delegate instead of building a
		/// new wrapper.
		/// </summary>
		static Delegate cb_getDefaultBrush;
		static Delegate cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		static Delegate cb_getListener;
		static Delegate cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
		static Delegate cb_getShouldShowScanAreaGuides;
		/// <summary>
		/// The trailing _Z is the JNI code for the setter's single boolean parameter; the other
		/// names likewise carry the JNI type of their reference parameter.
		/// </summary>
		static Delegate cb_setShouldShowScanAreaGuides_Z;
		static Delegate cb_asDataCaptureOverlay;
		static Delegate cb_clearTrackedBarcodeBrushes;

		/// <summary>
		/// Java getDefaultBrush/setDefaultBrush pair. A managed subclass supplies the body, and
		/// Java reaches it through the handler named in each Register attribute; the Invoker
		/// supplies a body that calls the Java object instead.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrush {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getDefaultBrush' and count(parameter)=0]"
			[Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
			get;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setDefaultBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
			[Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set;
		}

		/// <summary>
		/// Java getListener/setListener pair, bound the same way as DefaultBrush: abstract here,
		/// reached from Java through its handlers and implemented over JNI by the Invoker.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
			get;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlayListener']]"
			[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
			set;
		}

		/// <summary>
		/// Boolean getter/setter pair; the ()Z and (Z)V signatures mean the value crosses JNI as a
		/// primitive boolean, with no object handle to convert.
		/// </summary>
		public abstract bool ShouldShowScanAreaGuides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='clearTrackedBarcodeBrushes' and count(parameter)=0]"
		[Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
		public abstract void ClearTrackedBarcodeBrushes ();

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table; it is not a per-instance
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base Object machinery resolve methods against this
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and the managed type that
		/// this binding level corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer says whether this wrapper takes over the
		/// given reference or only borrows it. The Invoker constructor passes through here.
		/// </summary>
		protected NativeBarcodeTrackingBasicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/constructor[@name='NativeBarcodeTrackingBasicOverlay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingBasicOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object existed first and this constructor
			// is running for it. Going on would create a second Java object and rebind this
			// instance to it.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";
			// GetType() is passed rather than this class, so the runtime type of a managed
			// subclass decides which Java class is instantiated.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new object comes back as a local reference, and TransferLocalRef hands it to
			// this instance to own.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same no-argument signature. The handle is attached
			// before this step, so the Java object is already bound to this instance when it runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Named by the DefaultBrush getter's Register attribute. It builds the delegate that Java
		/// calls for getDefaultBrush on a managed subclass, using the _JniMarshal_PP_L shape:
		/// environment and this pointers in, one object reference out.
		/// </summary>
		private static Delegate GetGetDefaultBrushHandler ()
		{
			// Builds the delegate only on the first request and reuses the cached one afterwards.
			if (cb_getDefaultBrush == null)
				cb_getDefaultBrush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultBrush);
			return cb_getDefaultBrush;
		}

		/// <summary>
		/// Java-side entry point for getDefaultBrush. It maps the incoming handle to the managed
		/// object, reads the abstract property (so the subclass's override runs), and returns the
		/// brush as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetDefaultBrush (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java caller still owns native__this, so the lookup only borrows
			// it and must not release it.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultBrush);
		}

		/// <summary>
		/// Delegate for setDefaultBrush with the _JniMarshal_PPL_V shape: environment, this and one
		/// object reference in, nothing returned.
		/// </summary>
		private static Delegate GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Java-side entry point for setDefaultBrush. Both the target object and the brush argument
		/// are resolved to managed peers before the property is assigned.
		/// </summary>
		static void n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The brush handle belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefaultBrush = p0;
		}

		/// <summary>
		/// Delegate for getListener, built lazily with the same reference-returning shape as the
		/// brush getter.
		/// </summary>
		private static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Java-side entry point for getListener. It reads the managed override and converts the
		/// listener to a local JNI reference for the return value.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}

		/// <summary>
		/// Delegate for setListener, taking one object reference and returning nothing.
		/// </summary>
		private static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler ()
		{
			if (cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ == null)
				cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_);
			return cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
		}

		/// <summary>
		/// Java-side entry point for setListener. It resolves the target and the listener handle,
		/// both borrowed, then assigns the managed property.
		/// </summary>
		static void n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Listener = p0;
		}

		/// <summary>
		/// Delegate for the boolean getter; the _JniMarshal_PP_Z shape returns a primitive, so no
		/// handle conversion is involved.
		/// </summary>
		private static Delegate GetGetShouldShowScanAreaGuidesHandler ()
		{
			if (cb_getShouldShowScanAreaGuides == null)
				cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
			return cb_getShouldShowScanAreaGuides;
		}

		/// <summary>
		/// Returns the override's bool directly as the JNI boolean result.
		/// </summary>
		static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowScanAreaGuides;
		}

		/// <summary>
		/// Delegate for the boolean setter, shaped to receive one primitive boolean after the
		/// environment and this pointers.
		/// </summary>
		private static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
		{
			if (cb_setShouldShowScanAreaGuides_Z == null)
				cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
			return cb_setShouldShowScanAreaGuides_Z;
		}

		/// <summary>
		/// The bool arrives already marshalled as a value; only the target object needs a handle
		/// lookup.
		/// </summary>
		static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldShowScanAreaGuides = p0;
		}

		/// <summary>
		/// Delegate for asDataCaptureOverlay, a no-argument method that returns an object
		/// reference.
		/// </summary>
		private static Delegate GetAsDataCaptureOverlayHandler ()
		{
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// Java-side entry point for asDataCaptureOverlay. It calls the managed override and
		/// returns its result as a local reference.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
		}

		/// <summary>
		/// Delegate for clearTrackedBarcodeBrushes; the _JniMarshal_PP_V shape takes no arguments
		/// and returns nothing.
		/// </summary>
		private static Delegate GetClearTrackedBarcodeBrushesHandler ()
		{
			if (cb_clearTrackedBarcodeBrushes == null)
				cb_clearTrackedBarcodeBrushes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearTrackedBarcodeBrushes);
			return cb_clearTrackedBarcodeBrushes;
		}

		/// <summary>
		/// Java-side entry point that only resolves the target and runs the managed override.
		/// </summary>
		static void n_ClearTrackedBarcodeBrushes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearTrackedBarcodeBrushes ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("create", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay Create (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking mode)
		{
			// Identifies the Java static create method, which takes a NativeBarcodeTracking and
			// returns an overlay of this class.
			const string __id = "create.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
			try {
				// A single argument slot on the stack. It lives only for this call, which is all
				// the invocation needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as a null Java reference; otherwise the wrapper's existing
				// handle is passed without copying or transferring it.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to the wrapper with TransferLocalRef.
				// Because this type is abstract, a Java-created object is wrapped in the Invoker
				// subclass below.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Callback caches for the second group of overridable methods, filled lazily by their
		/// handler getters below.
		/// </summary>
		private static Delegate cb_getBoolProperty_Ljava_lang_String_;
		private static Delegate cb_setBoolProperty_Ljava_lang_String_Z;
		private static Delegate cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='defaultBrush' and count(parameter)=0]"
		[Register ("defaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush InvokeDefaultBrush ()
		{
			// Static Java defaultBrush, a different Java member from the instance getDefaultBrush
			// behind the DefaultBrush property.
			const string __id = "defaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				// The method takes no parameters, so no argument array is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The result's local reference is taken over by the brush wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for getBoolProperty: one object reference (the string) in, a primitive boolean
		/// out.
		/// </summary>
		private static Delegate GetGetBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolProperty_Ljava_lang_String_ == null)
				cb_getBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolProperty_Ljava_lang_String_);
			return cb_getBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point for getBoolProperty. It converts the Java string key to a managed
		/// string, then calls the override.
		/// </summary>
		static bool n_GetBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string handle is borrowed from the caller, so DoNotTransfer leaves its release
			// to Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetBoolProperty (p0);
		}

		/// <summary>
		/// Delegate for setBoolProperty, shaped for a reference followed by a boolean and no return
		/// value.
		/// </summary>
		private static Delegate GetSetBoolProperty_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBoolProperty_Ljava_lang_String_Z == null)
				cb_setBoolProperty_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolProperty_Ljava_lang_String_Z);
			return cb_setBoolProperty_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java-side entry point for setBoolProperty. The key is converted to a managed string and
		/// the bool is passed through unchanged.
		/// </summary>
		static void n_SetBoolProperty_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBoolProperty (p0, p1);
		}

		/// <summary>
		/// Delegate for setTrackedBarcodeBrush, shaped for two object references and no return
		/// value.
		/// </summary>
		private static Delegate GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Java-side entry point for setTrackedBarcodeBrush. Both arguments are resolved to
		/// borrowed managed peers, in signature order (tracked barcode, then brush), before the
		/// override runs.
		/// </summary>
		static void n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTrackedBarcodeBrush (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getBoolProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public abstract bool GetBoolProperty (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setBoolProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public abstract void SetBoolProperty (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setTrackedBarcodeBrush' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public abstract void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1);
	}

	/// <summary>
	/// Concrete wrapper registered for the same Java class. DoNotGenerateAcw means no Java class is
	/// produced for it, so it only wraps Java objects that already exist and forwards each abstract
	/// member to them over JNI.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayInvoker : NativeBarcodeTrackingBasicOverlay {

		/// <summary>
		/// The only constructor; it wraps a handle and never creates a Java object.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer table keyed to the Invoker type, so its ManagedPeerType is the Invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlayInvoker));

		/// <summary>
		/// Returning the Invoker's table makes the Invoke* calls below use it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker as the managed type for this binding level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements DefaultBrush by calling getDefaultBrush and setDefaultBrush on the wrapped
		/// Java object.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrush {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getDefaultBrush' and count(parameter)=0]"
			[Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
			get {
				// "name.signature" key that the peer table uses to find and cache the Java method
				// ID.
				const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the Java side, so the
					// Java object's own implementation runs.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is a local reference owned by this call and is handed over to the
					// returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setDefaultBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
			[Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				// Key for the Java setter taking one NativeBrush and returning void.
				const string __id = "setDefaultBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference; a non-null one passes its
					// handle without transferring ownership.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed brush reachable until the Java call returns, so collecting
					// it cannot release its handle while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Implements Listener over the Java getListener and setListener methods, with the same
		/// ownership rules as DefaultBrush.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getListener' and count(parameter)=0]"
			[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;";
				try {
					// Virtual Java call with no arguments; its local-reference result is taken
					// over by the wrapper on the next line.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlayListener']]"
			[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is sent as a null Java reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the listener wrapper alive for the length of the Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Implements the boolean pair through primitive JNI calls; nothing here holds references.
		/// </summary>
		public override unsafe bool ShouldShowScanAreaGuides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				try {
					// The Java boolean is returned directly, so there is nothing to release.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored as a primitive argument value, so it needs no KeepAlive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			// Key for the Java method that returns the overlay as a NativeDataCaptureOverlay.
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				// Virtual call on the wrapped object; the following line wraps the local reference
				// it returns.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='clearTrackedBarcodeBrushes' and count(parameter)=0]"
		[Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
		public override unsafe void ClearTrackedBarcodeBrushes ()
		{
			// Key for the Java method with no parameters and a void return.
			const string __id = "clearTrackedBarcodeBrushes.()V";
			try {
				// Passes a null argument array because the method takes no parameters.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getBoolProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public override unsafe bool GetBoolProperty (string p0)
		{
			// Key for the Java getter that takes a string key and returns a boolean.
			const string __id = "getBoolProperty.(Ljava/lang/String;)Z";
			// Creates a Java string as a local reference that this method owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java result is returned directly from inside try, and the finally block
				// still runs afterwards.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				// The string's local reference is deleted in finally, so it is released both after
				// a normal return and when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setBoolProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public override unsafe void SetBoolProperty (string p0, bool p1)
		{
			// Key for the Java setter taking a string key and a boolean.
			const string __id = "setBoolProperty.(Ljava/lang/String;Z)V";
			// The key becomes a local Java string owned here and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, filled in the order of the JNI signature: string first, then boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Releases the key string once the call has finished, whatever its outcome.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='setTrackedBarcodeBrush' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public override unsafe void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1)
		{
			// Key for the Java method taking a tracked barcode and a brush, in that order.
			const string __id = "setTrackedBarcodeBrush.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null tracked barcode is sent as a null Java reference; otherwise its handle is
				// borrowed for the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The brush is handled the same way; a null brush becomes a null Java reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept reachable until Java returns, so neither handle can be
				// released in the middle of the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
