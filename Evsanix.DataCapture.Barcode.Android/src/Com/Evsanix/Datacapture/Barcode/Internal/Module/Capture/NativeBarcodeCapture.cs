/*
 * Lets .NET code and a Java barcode-capture object call each other through JNI.
 * NativeBarcodeCapture mirrors each Java method as an abstract member. Beside each member sits a
 * static connector (GetXxxHandler) that builds a cached delegate, plus an n_ callback that Java
 * invokes when a managed subclass overrides that member. NativeBarcodeCaptureInvoker is the
 * concrete type the binding runtime uses to wrap Java instances of this abstract class. Each of
 * its overrides calls the matching Java method by a "name.signature" id. Create is the static
 * entry that makes a capture from a context and settings. Each class holds its own JniPeerMembers
 * cache for the same Java class name, and every call here goes through that cache.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCapture : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the bound Java class, read from the static peer-members cache, so it stays
		/// valid for as long as _members does; internal, so it is visible across this assembly
		/// only.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static cache rather than a per-instance one, so every instance resolves
		/// method IDs against the same Java class entry.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell the bound class
		/// apart from managed subclasses of it; both point at this class as described by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides ownership: DoNotTransfer leaves the
		/// reference with the caller, TransferLocalRef lets this wrapper take it over and release
		/// the local reference.
		/// </summary>
		protected NativeBarcodeCapture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static peer-member cache keyed by the JNI class name; it resolves the Java class and
		/// caches method IDs looked up by the "name.signature" ids below. It is built when the type
		/// is first used, so every member here depends on that Java class being loadable.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture", typeof (NativeBarcodeCapture));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/constructor[@name='NativeBarcodeCapture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCapture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, for example because the Java side created the object
			// and is now building its managed peer, a second Java object must not be made, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Allocates the Java object for GetType(), which is this class or, for a managed
			// subclass, its registered Java type. It uses the no-argument constructor and returns
			// a local reference.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes the wrapper keep its own lasting reference and drop the local
			// one, so nothing leaks from this JNI frame.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction after SetHandle has tied this peer to the Java object; for a
			// managed subclass, the Java constructor's work can then reach the already-registered
			// peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Shared across all instances, so the delegate Java binds to is built at most once; it
		/// stays null until the runtime first asks the connector for it.
		/// </summary>
		static Delegate? cb_getContext;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		/// <summary>
		/// Bound to Java getContext. The Register attribute names GetGetContextHandler as the
		/// connector the runtime calls when a managed subclass overrides this getter and Java must
		/// reach it.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='getContext' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get;
		}
#pragma warning restore CA1422

		/// <summary>
		/// Wraps n_GetContext with JNINativeWrapper.CreateDelegate, which adds the runtime's
		/// exception marshaling around the callback. Keeping the delegate in a static field stops
		/// it from being collected while Java still holds its function pointer.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
			return cb_getContext;
		}

		/// <summary>
		/// Java enters here through JNI with its env and this pointers. The Java this is mapped to
		/// its managed peer with DoNotTransfer, because that reference belongs to the JNI frame.
		/// Context is then returned as a new local reference for Java to own, and a null Context
		/// becomes a null handle.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		/// <summary>
		/// Cache for the isEnabled getter only; the setter needs its own field and connector
		/// because Java binds them as two separate methods.
		/// </summary>
		static Delegate? cb_isEnabled;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		/// <summary>
		/// Merges the Java isEnabled/setEnabled pair into one property; each accessor has its own
		/// Register attribute, "()Z" returning a boolean and "(Z)V" taking one.
		/// </summary>
		public abstract bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='isEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set;
		}
#pragma warning restore CA1422

		/// <summary>
		/// _JniMarshal_PP_Z matches the callback shape: env and this pointers in, a boolean out, as
		/// in the "()Z" signature.
		/// </summary>
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnabled));
			return cb_isEnabled;
		}

		/// <summary>
		/// A boolean crosses JNI by value, so unlike the object getters there is no reference to
		/// convert on return.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}

		/// <summary>
		/// Setter cache; its delegate type _JniMarshal_PPZ_V adds one boolean parameter and returns
		/// nothing.
		/// </summary>
		static Delegate? cb_setEnabled_Z;

		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetEnabled_Z));
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// The Java boolean arrives as p0 and is assigned through the subclass's overriding setter.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = p0;
		}

		/// <summary>
		/// Cache for the PointOfInterest getter; PointWithUnit is a Java object, so it crosses JNI
		/// as a reference, not as a value.
		/// </summary>
		static Delegate? cb_getPointOfInterest;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		/// <summary>
		/// Bound to getPointOfInterest and setPointOfInterest; both accessors carry their own
		/// Register attribute and connector.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? PointOfInterest {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='getPointOfInterest' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='setPointOfInterest' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
			[global::Android.Runtime.Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
			set;
		}
#pragma warning restore CA1422

		static Delegate GetGetPointOfInterestHandler ()
		{
			if (cb_getPointOfInterest == null)
				cb_getPointOfInterest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPointOfInterest));
			return cb_getPointOfInterest;
		}

		/// <summary>
		/// Same path as n_GetContext: find the peer, read the property, return a new local
		/// reference, or a null handle for null.
		/// </summary>
		static IntPtr n_GetPointOfInterest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointOfInterest);
		}

		static Delegate? cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;

		static Delegate GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_));
			return cb_setPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// The incoming point is wrapped with DoNotTransfer because the JNI frame owns native_p0;
		/// the ! only silences the nullability warning, so a null Java argument still arrives as
		/// null.
		/// </summary>
		static void n_SetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PointOfInterest = p0;
		}

		/// <summary>
		/// Cache for the Session getter; Session is read-only, so there is no setter pair.
		/// </summary>
		static Delegate? cb_getSession;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession? Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='getSession' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSession", "()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;", "GetGetSessionHandler")]
			get;
		}
#pragma warning restore CA1422

		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSession));
			return cb_getSession;
		}

		/// <summary>
		/// Returns the subclass's Session as a local reference, following the same pattern as the
		/// other object getters.
		/// </summary>
		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}

		/// <summary>
		/// Cache for AddListenerAsync; its delegate type _JniMarshal_PPL_V takes one object
		/// reference and returns nothing.
		/// </summary>
		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureListener']]"
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener? p0);
#pragma warning restore CA1422

		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_));
			return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_;
		}

		/// <summary>
		/// The listener is wrapped without the ! assertion, so a null listener from Java is passed
		/// on as null to the override.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListenerAsync (p0);
		}

		/// <summary>
		/// Cache for ApplySettingsWrapped; _JniMarshal_PPL_L takes one reference and returns one.
		/// </summary>
		static Delegate? cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='applySettingsWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings']]"
		[global::Android.Runtime.Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture? ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings? p0);
#pragma warning restore CA1422

		static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler ()
		{
			if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ == null)
				cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_));
			return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_;
		}

		/// <summary>
		/// Wraps the settings reference, calls the override, and hands the returned
		/// NativeWrappedFuture back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsWrapped (p0));
		}

		/// <summary>
		/// Cache for AsDataCaptureMode, a no-argument method that returns an object.
		/// </summary>
		static Delegate? cb_asDataCaptureMode;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='asDataCaptureMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode? AsDataCaptureMode ();
#pragma warning restore CA1422

		static Delegate GetAsDataCaptureModeHandler ()
		{
			if (cb_asDataCaptureMode == null)
				cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsDataCaptureMode));
			return cb_asDataCaptureMode;
		}

		/// <summary>
		/// Returns the override's NativeDataCaptureMode as a local reference, or a null handle when
		/// it returns null.
		/// </summary>
		static IntPtr n_AsDataCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureMode ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture? Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? context, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings? settings)
		{
			// The id joins the Java method name and its full JNI signature, so StaticMethods can
			// look up and cache the static create method once.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;";
			// Two argument slots, one per Java parameter, allocated on the stack for this call
			// only; this is why the method is marked unsafe.
			var __p = stackalloc JniArgumentValue[2];
			// A null context becomes a null JNI reference; otherwise the wrapper's existing handle
			// is passed as it is.
			__p [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__p [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			// Calls the static Java create method and gets back a local reference to the new
			// object.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p);
			// Keeps both wrappers reachable until the Java call has returned, so their finalizers
			// cannot release the Java references whose raw handles were passed above.
			GC.KeepAlive (context);
			GC.KeepAlive (settings);
			// TransferLocalRef takes over the returned local reference. An existing managed peer
			// for that Java object is reused; otherwise a wrapper is made, which for this abstract
			// type is the invoker. A null result still yields null despite the !.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cache for RemoveListenerAsync, which has the same shape and delegate type as
		/// AddListenerAsync.
		/// </summary>
		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureListener']]"
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener? p0);
#pragma warning restore CA1422

		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_));
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_;
		}

		/// <summary>
		/// Converts the listener reference and forwards it to the override; a null listener stays
		/// null.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListenerAsync (p0);
		}

		/// <summary>
		/// Cache for SetSuccessFeedback, a one-reference void method bound to Java
		/// setSuccessFeedback.
		/// </summary>
		static Delegate? cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
#pragma warning disable CA1422 // Validate platform compatibility: Deprecated in this platform
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='setSuccessFeedback' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeFeedback']]"
		[global::Android.Runtime.Register ("setSuccessFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")]
		public abstract void SetSuccessFeedback (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback? p0);
#pragma warning restore CA1422

		static Delegate GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler ()
		{
			if (cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ == null)
				cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_));
			return cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
		}

		/// <summary>
		/// Wraps the feedback reference with DoNotTransfer, because the JNI frame owns it, and
		/// passes it to the override.
		/// </summary>
		static void n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSuccessFeedback (p0);
		}

	}

	/// <summary>
	/// Registered to the same Java class; DoNotGenerateAcw means no Java class is emitted for this
	/// type, since it only forwards calls into Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureInvoker : NativeBarcodeCapture {

		/// <summary>
		/// Called by the runtime when it wraps a Java NativeBarcodeCapture that has no managed
		/// subclass of its own.
		/// </summary>
		public NativeBarcodeCaptureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A cache of its own, keyed to the invoker type, so ManagedPeerType and ThresholdType
		/// report NativeBarcodeCaptureInvoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture", typeof (NativeBarcodeCaptureInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		#pragma warning disable CA1416
		/// <summary>
		/// InvokeAbstractObjectMethod dispatches virtually on the Java object, so whichever Java
		/// implementation of getContext exists runs; GetObject then takes over the returned local
		/// reference.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? Context {
			[global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		public override unsafe bool Enabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// Calls isEnabled with no arguments; the boolean comes back directly, with no
				// reference handling.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// One slot carries the boolean value to setEnabled.
				var __p = stackalloc JniArgumentValue [1];
				__p [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p);
			}
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit? PointOfInterest {
			[global::Android.Runtime.Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointOfInterestHandler")]
			get {
				const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "GetSetPointOfInterest_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
			set {
				const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
				var __p = stackalloc JniArgumentValue [1];
				// A null point becomes a null JNI reference; otherwise the wrapper's handle is
				// passed.
				__p [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p);
				// Keeps the value's wrapper alive until setPointOfInterest has returned, so its
				// Java reference is not released while Java still uses the raw handle.
				GC.KeepAlive (value);
			}
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession? Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCapture']/method[@name='getSession' and count(parameter) = 0]"
			[global::Android.Runtime.Register ("getSession", "()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSession;";
				// Calls getSession on the Java object and wraps the returned local reference,
				// reusing an existing peer if one is present.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener? p0)
		{
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V";
			var __p = stackalloc JniArgumentValue [1];
			// A null listener is sent as a null reference, and the Java method decides what that
			// means.
			__p [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p);
			// Keeps the listener wrapper alive for the whole call, for the same reason as in the
			// setters.
			GC.KeepAlive (p0);
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		[global::Android.Runtime.Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture? ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings? p0)
		{
			const string __id = "applySettingsWrapped.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			var __p = stackalloc JniArgumentValue [1];
			__p [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls applySettingsWrapped with the settings handle and gets back a local reference
			// to a NativeWrappedFuture.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			// The KeepAlive comes after the result is wrapped, so the settings stay reachable
			// through both the Java call and the conversion.
			GC.KeepAlive (p0);
			return __ret;
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		[global::Android.Runtime.Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode? AsDataCaptureMode ()
		{
			const string __id = "asDataCaptureMode.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;";
			// Calls asDataCaptureMode and wraps the result, which is null if Java returned null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureListener? p0)
		{
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureListener;)V";
			var __p = stackalloc JniArgumentValue [1];
			// Packs the listener handle, or a null reference, into the single argument slot.
			__p [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p);
			GC.KeepAlive (p0);
		}
		#pragma warning restore CA1416

		#pragma warning disable CA1416
		[global::Android.Runtime.Register ("setSuccessFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")]
		public override unsafe void SetSuccessFeedback (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback? p0)
		{
			const string __id = "setSuccessFeedback.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V";
			var __p = stackalloc JniArgumentValue [1];
			// Packs the feedback handle, or a null reference, for setSuccessFeedback.
			__p [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __p);
			// Keeps the feedback wrapper reachable until the Java call has returned.
			GC.KeepAlive (p0);
		}
		#pragma warning restore CA1416
	}

}
