/*
 * Exposes a Java tracking-mode class to managed code, and lets managed subclasses implement it for
 * Java callers. Calls flow in two directions. When managed code calls into a Java instance, the
 * call goes through NativeBarcodeTrackingInvoker, which looks up each Java method by name and JNI
 * signature in a JniPeerMembers table and invokes it. When Java calls an override in a managed
 * subclass, it enters through a static n_ method, reached through a delegate that the matching
 * Get...Handler builds once and caches in a cb_ field. New Java-backed instances come from the
 * static Create factory or the parameterless constructor, and objects crossing the boundary are
 * mapped to or from managed wrappers with Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']"
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTracking : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class, keyed by its JNI class name. Every static call,
		/// instance construction and peer-type query in this class resolves its Java method through
		/// it, so the name string must match the Register attribute on the class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTracking));

		/// <summary>
		/// Raw JNI handle of the Java class itself, for internal code that needs to pass the class
		/// rather than an instance to JNI.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object plumbing this class's member table, so method
		/// lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for. The runtime compares an instance's actual type against them
		/// when choosing between virtual and non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// NativeBarcodeTrackingInvoker also chains to this constructor.
		/// </summary>
		protected NativeBarcodeTracking (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for Java callbacks into getContext. GetGetContextHandler, further down,
		/// fills it on first use and then returns the same delegate every time.
		/// </summary>
		static Delegate? cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Abstract, so a managed subclass must supply the context. Java callers reach that
		/// override through n_GetContext, while instances that come from Java use the invoker's
		/// override.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to isEnabled, filled lazily by GetIsEnabledHandler.
		/// </summary>
		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Enabled's getter, so the runtime calls it when it
		/// registers Java native methods for a managed subclass. It wraps n_IsEnabled in a
		/// marshalling delegate once and returns the cached one after that.
		/// </summary>
		static Delegate GetIsEnabledHandler() {
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Entry point when Java calls isEnabled on an object implemented in managed code. It
		/// resolves the managed peer for native__this with DoNotTransfer, because the handle
		/// belongs to the JNI call frame, and returns the peer's Enabled value as a Java boolean.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setEnabled callback, filled by GetSetEnabled_ZHandler further
		/// down.
		/// </summary>
		static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
		/// <summary>
		/// The getter and setter map to the separate Java methods isEnabled and setEnabled, each
		/// with its own handler, so a subclass overriding this property serves both. Signature ()Z
		/// takes no arguments and returns a boolean; (Z)V takes a boolean and returns void.
		/// </summary>
		public abstract bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get;
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isAttachedToContext callbacks.
		/// </summary>
		static Delegate? cb_isAttachedToContext;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback around n_IsAttachedToContext on first request, in the same way as
		/// GetIsEnabledHandler.
		/// </summary>
		static Delegate GetIsAttachedToContextHandler() {
			if (cb_isAttachedToContext == null)
				cb_isAttachedToContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttachedToContext);
			return cb_isAttachedToContext;
		}

		/// <summary>
		/// Same pattern as n_IsEnabled, forwarding to IsAttachedToContext. The property is
		/// read-only, so there is no setter callback.
		/// </summary>
		static bool n_IsAttachedToContext (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAttachedToContext;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only isAttachedToContext is registered, so Java sees this as a read-only query as well.
		/// </summary>
		public abstract bool IsAttachedToContext {
			[global::Android.Runtime.Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get;
		}

		/// <summary>
		/// Cached delegate for getSession callbacks, filled by GetGetSessionHandler.
		/// </summary>
		static Delegate? cb_getSession;
#pragma warning disable 0169
		/// <summary>
		/// Abstract like Context. Java callers reach a managed override through n_GetSession.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")]
			get;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for addListenerAsync callbacks into managed subclasses.
		/// </summary>
		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I;
#pragma warning disable 0169
		/// <summary>
		/// Per the JNI signature, this takes a listener object and an int and returns void. The int
		/// is passed through unchanged in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener p0, int p1);
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for applySettingsWrapped callbacks.
		/// </summary>
		static Delegate? cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Per the signature, this takes the settings object and returns a NativeWrappedFuture. On
		/// the Java-to-managed path, the managed result is turned into a fresh local reference
		/// before it goes back.
		/// </summary>
		[global::Android.Runtime.Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p0);
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asDataCaptureMode callbacks.
		/// </summary>
		static Delegate? cb_asDataCaptureMode;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ();
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for removeListenerAsync callbacks.
		/// </summary>
		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_;
#pragma warning disable 0169
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener p0);
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for shouldUseEngineDrivenAnimations callbacks.
		/// </summary>
		static Delegate? cb_shouldUseEngineDrivenAnimations;
#pragma warning disable 0169
		static Delegate GetShouldUseEngineDrivenAnimationsHandler() {
			if (cb_shouldUseEngineDrivenAnimations == null)
				cb_shouldUseEngineDrivenAnimations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldUseEngineDrivenAnimations);
			return cb_shouldUseEngineDrivenAnimations;
		}

		static bool n_ShouldUseEngineDrivenAnimations (IntPtr jnienv, IntPtr native__this)
		{
			// This member is a method, not a property, so the peer's
			// ShouldUseEngineDrivenAnimations() is called rather than read.
			return global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShouldUseEngineDrivenAnimations ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("shouldUseEngineDrivenAnimations", "()Z", "GetShouldUseEngineDrivenAnimationsHandler")]
		public abstract bool ShouldUseEngineDrivenAnimations ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/constructor[@name='NativeBarcodeTracking' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTracking () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Java created the object first and is now activating its managed peer, the handle
			// is already set. Returning here avoids creating a second Java instance for the same
			// wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			try {
				// Passes the runtime type rather than NativeBarcodeTracking. This lets a managed
				// subclass get an instance of its own Java counterpart class, which is what routes
				// Java calls back into its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The wrapper takes over the returned local reference, so nothing else may free
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated instance. It must come after
				// SetHandle, because the call targets this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// Builds the getContext callback once and caches it in cb_getContext.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle gives Java a new local reference to the returned context. The
			// managed object keeps its own reference, and Java manages the returned one.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Context);
		}

		static Delegate GetSetEnabled_ZHandler ()
		{
			// Lazily wraps n_SetEnabled_Z, so the delegate is created only when a subclass is
			// registered with Java.
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Assigns the boolean Java passed in to the peer's Enabled property, which runs the
			// subclass's own setter.
			global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Enabled = p0;
		}

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as n_GetContext: the managed session goes back to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Session);
		}

		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I;
		}

		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Both handles are borrowed from the Java call frame. Each peer is looked up with
			// DoNotTransfer, and nothing is released here.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The listener and the int go straight to the subclass override, in the same order
			// Java passed them.
			__this.AddListenerAsync (p0, p1);
		}

		static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler ()
		{
			if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ == null)
				cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_);
			return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
		}

		static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the receiver and the settings peer from borrowed handles, without taking
			// ownership.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass override and returns its future to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsWrapped (p0));
		}

		static Delegate GetAsDataCaptureModeHandler ()
		{
			if (cb_asDataCaptureMode == null)
				cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureMode);
			return cb_asDataCaptureMode;
		}

		static IntPtr n_AsDataCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the peer's mode object into a new local reference for Java, as the other
			// object-returning callbacks do.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AsDataCaptureMode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? context, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? settings)
		{
			// Method name plus full JNI signature. The member table uses it to find and cache the
			// static Java method.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;";
			try {
				// Two argument slots on the stack, in the order of the Java parameters: context,
				// then settings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Invokes the static Java create method, which returns a local reference to the
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the local reference to the wrapper, so it is neither
				// leaked nor freed twice. GetObject reuses a registered managed wrapper for this
				// Java object if one exists, and otherwise creates one.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps both managed wrappers reachable until the Java call has returned.
				// Otherwise a collection during the call could finalize them and release the
				// handles passed as arguments.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (settings);
			}
		}

		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_;
		}

		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The handles are borrowed here as well, so the peers are resolved without taking
			// ownership.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the listener to the subclass's RemoveListenerAsync.
			__this.RemoveListenerAsync (p0);
		}

	}

	/// <summary>
	/// Concrete wrapper for Java instances of the abstract class. Each abstract member is
	/// implemented by invoking the matching Java method through JNI, so managed code can use
	/// objects created on the Java side. It names the same Java class as its base but keeps its own
	/// member table.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingInvoker : NativeBarcodeTracking {

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java handle. The transfer value
		/// decides who owns that reference, as in the base constructor.
		/// </summary>
		public NativeBarcodeTrackingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}


		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
				try {
					// InvokeAbstractObjectMethod makes a virtual call, so the object's actual Java
					// class supplies getContext. The result arrives as a local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The wrapper takes ownership of the returned local reference through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		public override unsafe bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				try {
					// The Java boolean comes back directly, so there is no reference to manage.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				try {
					// One argument slot holding the boolean for setEnabled.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public override unsafe bool IsAttachedToContext {
			[global::Android.Runtime.Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get {
				const string __id = "isAttachedToContext.()Z";
				try {
					// Virtual boolean call to isAttachedToContext; its result is returned as is.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;";
				try {
					// Same virtual call and ownership transfer as Context, here for getSession.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0, int p1)
		{
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener is sent as a zero handle. The int goes in the second slot.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until the Java call has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? p0)
		{
			const string __id = "applySettingsWrapped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual call that returns a local reference to the future; the next line wraps
				// it and takes ownership.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the settings wrapper, and so its handle, alive until the Java call has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ()
		{
			const string __id = "asDataCaptureMode.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;";
			try {
				// Virtual call to asDataCaptureMode. The returned mode object is wrapped together
				// with ownership of its local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0)
		{
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has returned from
				// removeListenerAsync.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("shouldUseEngineDrivenAnimations", "()Z", "GetShouldUseEngineDrivenAnimationsHandler")]
		public override unsafe bool ShouldUseEngineDrivenAnimations ()
		{
			const string __id = "shouldUseEngineDrivenAnimations.()Z";
			try {
				// Returns Java's boolean as is.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// A separate member table with the same Java class name but tied to the invoker type.
		/// Method lookups resolve against the same Java class, while ManagedPeerType reports the
		/// invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTrackingInvoker));

		/// <summary>
		/// Overrides the base table, so calls made through this wrapper use the invoker's own
		/// lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the threshold. ThresholdClass is inherited, so the Java
		/// class handle is the same as the base's.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
