/*
 * Exposes an abstract Java overlay class to managed code so calls can flow in both directions.
 * When C# calls a member on a Java-created instance, NativeBarcodeCaptureOverlayInvoker handles
 * it: each override looks up the Java method by name and JNI signature in its member table and
 * invokes it. When Java calls a method on an instance backed by a managed subclass, the call
 * arrives in one of the static n_ callbacks. The runtime finds each callback through the handler
 * name in a Register attribute, and the callback wraps the raw handles as managed peers before
 * forwarding to the abstract member. Create and the two default brush getters call Java static
 * methods and wrap the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.UI {
	/// <summary>
	/// The Register name binds this type to the existing Java class, and DoNotGenerateAcw stops the
	/// build from generating a Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCaptureOverlay : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the Java getter callback. It is created on the first request and
		/// reused for every later registration.
		/// </summary>
		static Delegate cb_getBrushForRecognizedBarcodes;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this method by the name given in the getter's Register attribute to
		/// get the function bound to the Java method, so renaming it breaks that lookup.
		/// </summary>
		static Delegate GetGetBrushForRecognizedBarcodesHandler ()
		{
			// The cast selects the marshal shape: two pointers in (JNI environment and target
			// object) and an object reference out. This must match the signature of
			// n_GetBrushForRecognizedBarcodes.
			if (cb_getBrushForRecognizedBarcodes == null)
				cb_getBrushForRecognizedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrushForRecognizedBarcodes);
			return cb_getBrushForRecognizedBarcodes;
		}

		/// <summary>
		/// Runs when Java calls getBrushForRecognizedBarcodes on an object whose implementation is
		/// a managed subclass. jnienv and native__this are the raw JNI environment and the Java
		/// object handle.
		/// </summary>
		static IntPtr n_GetBrushForRecognizedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle is only borrowed for this call, so the
			// managed peer must not take it over or release it.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is what the JNI caller
			// expects to receive back.
			return JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodes);
		}
#pragma warning restore 0169

		static Delegate cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the setter. The _JniMarshal_PPL_V shape takes one extra reference argument
		/// and returns nothing, which matches the (NativeBrush)V signature.
		/// </summary>
		static Delegate GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Java passes the new brush as a raw handle in native_p0, alongside the target object.
		/// </summary>
		static void n_SetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also wrapped without taking ownership. A zero handle (Java null)
			// wraps to null, so null reaches the property setter unchanged.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The store is left entirely to the subclass's property implementation.
			__this.BrushForRecognizedBarcodes = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getShouldShowScanAreaGuides;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern for a boolean getter. The _JniMarshal_PP_Z shape returns the bool
		/// directly, so no reference conversion is needed.
		/// </summary>
		static Delegate GetGetShouldShowScanAreaGuidesHandler ()
		{
			if (cb_getShouldShowScanAreaGuides == null)
				cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
			return cb_getShouldShowScanAreaGuides;
		}

		/// <summary>
		/// Returns a primitive, so nothing needs converting into a JNI handle, unlike the object
		/// getters.
		/// </summary>
		static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowScanAreaGuides;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldShowScanAreaGuides_Z;
#pragma warning disable 0169
		/// <summary>
		/// The _JniMarshal_PPZ_V shape matches the (Z)V signature: one boolean in, nothing out.
		/// </summary>
		static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
		{
			if (cb_setShouldShowScanAreaGuides_Z == null)
				cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
			return cb_setShouldShowScanAreaGuides_Z;
		}

		/// <summary>
		/// The boolean arrives already converted, so only the target object needs wrapping.
		/// </summary>
		static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldShowScanAreaGuides = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getViewfinder;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the viewfinder getter, built the same way as the brush getter handler.
		/// </summary>
		static Delegate GetGetViewfinderHandler ()
		{
			if (cb_getViewfinder == null)
				cb_getViewfinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewfinder);
			return cb_getViewfinder;
		}

		/// <summary>
		/// Wraps the target and hands the viewfinder back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetViewfinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Viewfinder);
		}
#pragma warning restore 0169

		static Delegate cb_setViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the viewfinder setter, with the same one-reference-in, void-out shape as the
		/// brush setter.
		/// </summary>
		static Delegate GetSetViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler ()
		{
			if (cb_setViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ == null)
				cb_setViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_);
			return cb_setViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_;
		}

		/// <summary>
		/// Wraps the incoming viewfinder handle without ownership (zero becomes null) and assigns
		/// it to the managed property.
		/// </summary>
		static void n_SetViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Viewfinder = p0;
		}
#pragma warning restore 0169

		static Delegate cb_asDataCaptureOverlay;
#pragma warning disable 0169
		/// <summary>
		/// Handler for asDataCaptureOverlay, a no-argument method that returns a reference.
		/// </summary>
		static Delegate GetAsDataCaptureOverlayHandler ()
		{
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// Runs when Java asks a managed subclass for its general data capture overlay view.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The subclass's result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so each subclass supplies the storage. The Register attributes on the
		/// accessors give the Java getter and setter names, their JNI signatures, and the handler
		/// method above that routes Java calls to them.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForRecognizedBarcodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getBrushForRecognizedBarcodes' and count(parameter)=0]"
			[Register ("getBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForRecognizedBarcodesHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setBrushForRecognizedBarcodes' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
			[Register ("setBrushForRecognizedBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set;
		}

		/// <summary>
		/// The ()Z and (Z)V signatures mean a Java boolean in and out.
		/// </summary>
		public abstract bool ShouldShowScanAreaGuides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set;
		}

		/// <summary>
		/// Bound to getViewfinder and setViewfinder, which take and return the viewfinder type as
		/// shown in their signatures.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder Viewfinder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getViewfinder' and count(parameter)=0]"
			[Register ("getViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetGetViewfinderHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder']]"
			[Register ("setViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V", "GetSetViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

		static Delegate cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for setBrushForLocalizedOnlyBarcodes. Java exposes this brush only through a
		/// setter, so it binds to a method here rather than a property.
		/// </summary>
		static Delegate GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Runs when Java calls setBrushForLocalizedOnlyBarcodes on a managed subclass.
		/// </summary>
		static void n_SetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped brush (or null) to the subclass's implementation.
			__this.SetBrushForLocalizedOnlyBarcodes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setBrushForLocalizedOnlyBarcodes' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("setBrushForLocalizedOnlyBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public abstract void SetBrushForLocalizedOnlyBarcodes (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0);

		/// <summary>
		/// Handle of the Java class object, read from the shared member table. It lets code in this
		/// assembly reach the class reference for raw JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table through which this class's method IDs are resolved.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// binding describes. The runtime uses them to distinguish a plain binding instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. transfer says whether the new peer takes
		/// over the given reference.
		/// </summary>
		protected NativeBarcodeCaptureOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the Java class path. Method IDs for both static and instance calls
		/// are looked up through it by name and signature, then cached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay", typeof (NativeBarcodeCaptureOverlay));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/constructor[@name='NativeBarcodeCaptureOverlay' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object came first and the runtime is now
			// building its managed peer. Creating a second Java object here would split the pair.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType(), so a managed subclass gets its own Java
				// counterpart rather than the abstract base class.
				JniObjectReference peerReference =  _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This peer takes ownership of the new local reference. It must be set before
				// FinishCreateInstance, which works through the peer's handle.
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture']]"
		[Register ("create", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay Create (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture mode)
		{
			// Method lookup key made of the Java name, a dot, and the JNI signature. It must match
			// the Java declaration exactly, or the lookup fails when the call is made.
			const string __id = "create.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null mode is passed as a zero handle, which is Java null. What happens then is
				// up to the Java method.
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				// Static call on the Java class. The result is a reference wrapper holding a local
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper. If the
				// runtime already has a managed peer for that Java object, GetObject returns that
				// peer, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='defaultBrushForLocalizedOnlyBarcodes' and count(parameter)=0]"
		[Register ("defaultBrushForLocalizedOnlyBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrushForLocalizedOnlyBarcodes ()
		{
			// Lookup key for the static default brush used for localized-only barcodes.
			const string __id = "defaultBrushForLocalizedOnlyBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				// The method takes no arguments, so null is passed in place of an argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned brush is wrapped with ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='defaultBrushForRecognizedBarcodes' and count(parameter)=0]"
		[Register ("defaultBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrushForRecognizedBarcodes ()
		{
			// Lookup key for the static default brush used for recognized barcodes.
			const string __id = "defaultBrushForRecognizedBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned brush is wrapped the same way as the localized-only default.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Concrete class the runtime can instantiate when a Java object of this abstract class reaches
	/// managed code without a matching managed subclass. Every override forwards to the Java
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureOverlayInvoker : NativeBarcodeCaptureOverlay {

		/// <summary>
		/// Wraps an existing Java reference, passing the ownership flag straight to the base class.
		/// </summary>
		public NativeBarcodeCaptureOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate member table keyed on the Invoker type, so ThresholdType reports the Invoker
		/// rather than the abstract base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay", typeof (NativeBarcodeCaptureOverlayInvoker));

		/// <summary>
		/// Each accessor calls the Java method of the same name instead of storing anything on the
		/// managed side.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForRecognizedBarcodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getBrushForRecognizedBarcodes' and count(parameter)=0]"
			[Register ("getBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForRecognizedBarcodesHandler")]
			get  {
				const string __id = "getBrushForRecognizedBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				try {
					// InvokeAbstractObjectMethod dispatches virtually on the Java object, so it
					// reaches whichever Java class implements the getter.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setBrushForRecognizedBarcodes' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
			[Register ("setBrushForRecognizedBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set  {
				const string __id = "setBrushForRecognizedBarcodes.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null brush is passed to Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns. Without this, the
					// collector could finalize the wrapper and release the handle copied into
					// __args while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		public override unsafe bool ShouldShowScanAreaGuides {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get  {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				try {
					// The Java boolean comes back as a managed bool, with no handle to wrap or
					// release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set  {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool carries no handle, so unlike the reference setters this one needs no
					// KeepAlive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder Viewfinder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='getViewfinder' and count(parameter)=0]"
			[Register ("getViewfinder", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "GetGetViewfinderHandler")]
			get  {
				const string __id = "getViewfinder.()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned viewfinder reference is owned and later released by its
					// wrapper; Java null becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder.NativeViewfinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setViewfinder' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.viewfinder.NativeViewfinder']]"
			[Register ("setViewfinder", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V", "GetSetViewfinder_Lcom_evsanix_datacapture_core_internal_sdk_ui_viewfinder_NativeViewfinder_Handler")]
			set  {
				const string __id = "setViewfinder.(Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with the brush setter, null is passed to Java as a zero handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the viewfinder wrapper alive until the Java call has finished with its
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			try {
				// Dispatches to the Java implementation of asDataCaptureOverlay on this object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as the general overlay type named in the signature, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.ui']/class[@name='NativeBarcodeCaptureOverlay']/method[@name='setBrushForLocalizedOnlyBarcodes' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("setBrushForLocalizedOnlyBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public override unsafe void SetBrushForLocalizedOnlyBarcodes (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0)
		{
			const string __id = "setBrushForLocalizedOnlyBarcodes.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null brush becomes Java null. Otherwise the wrapper's handle is passed to the
				// Java setter.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable through the call so its handle stays valid while Java uses
				// it.
				GC.KeepAlive (p0);
			}
		}

	}
}
