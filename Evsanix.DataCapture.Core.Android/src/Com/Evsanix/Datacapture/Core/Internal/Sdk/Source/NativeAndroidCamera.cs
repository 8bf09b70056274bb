/*
 * Exposes a Java camera class to .NET as an abstract managed peer, so managed code can create the
 * Java object and Java can call overrides written in a managed subclass. Managed-to-Java calls,
 * namely the constructor and the static Create factory, look up the Java class and its method IDs
 * through the shared static _members table and pass arguments as JNI values. Java-to-managed calls
 * go the other way. Each abstract member's Register attribute names a Java method, its JNI
 * signature and a handler getter. The getter lazily builds and caches a delegate around a static
 * n_ method. That method turns the raw JNI handles into managed peers, calls the subclass override
 * and hands any returned object back as a local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {
	/// <summary>
	/// Binds this type to the existing Java class of that name; DoNotGenerateAcw stops an Android
	/// callable wrapper from being produced for this abstract type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera", DoNotGenerateAcw=true)]
	public abstract class NativeAndroidCamera : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members table; the new modifier
		/// hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes the base class resolve methods and fields against this
		/// Java class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares this class handle with the running instance to tell whether the
		/// instance is exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, used for the same type comparison.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists;
		/// transfer tells the wrapper whether to take ownership of javaReference (TransferLocalRef)
		/// or leave it with the caller (DoNotTransfer).
		/// </summary>
		protected NativeAndroidCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Created once per type and shared by every member below; the class name string must match
		/// the one in the Register attribute, or class and method lookups fail at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera", typeof (NativeAndroidCamera));
		/// <summary>
		/// Used when managed code constructs a subclass directly; base receives IntPtr.Zero, so no
		/// Java object exists until the steps below run.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeAndroidCamera () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and the runtime is only
			// attaching this managed peer, so creating a second Java object is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The Java object is allocated for GetType(), the actual subclass, using the
			// no-argument "()V" constructor signature; SetHandle then adopts the returned local
			// reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs the Java constructor on this, so the handle must already
			// be set by the line above or the call has no target.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Java calls getApi with the "()L...NativeCameraApi;" signature, which takes no arguments
		/// and returns an object, so the handler below uses the PP_L shape: environment, receiver,
		/// and a reference result.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi Api {
			[global::Android.Runtime.Register ("getApi", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "GetGetApiHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getApi; it stays null until the runtime first asks GetGetApiHandler
		/// for it while registering a subclass.
		/// </summary>
		static Delegate cb_getApi;
#pragma warning disable 0169
		/// <summary>
		/// The method name must match the third string of the Register attribute on Api, because
		/// the runtime finds the handler by that name; renaming either side breaks registration.
		/// </summary>
		static Delegate GetGetApiHandler ()
		{
			// The delegate is built on the first request and reused after that;
			// JNINativeWrapper.CreateDelegate wraps n_GetApi in the runtime's exception marshaling
			// before the delegate is handed to JNI.
			if (cb_getApi == null)
				cb_getApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApi);
			return cb_getApi;
		}

		/// <summary>
		/// Resolves native__this to its managed peer with DoNotTransfer, because the reference
		/// belongs to the JNI call frame and must not be freed here, then returns the override's
		/// result as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetApi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Api);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract getter backing Java getCurrentState; it returns a FrameSourceState object
		/// through the same PP_L shape as Api.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
			[global::Android.Runtime.Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetCurrentStateHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getCurrentState, built on first request.
		/// </summary>
		static Delegate cb_getCurrentState;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on CurrentState.
		/// </summary>
		static Delegate GetGetCurrentStateHandler ()
		{
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Same conversion as n_GetApi: the receiver is looked up without taking ownership, and the
		/// FrameSourceState result is returned as a local JNI reference.
		/// </summary>
		static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract getter backing Java getDesiredState, kept separate from CurrentState so Java
		/// can read both values; it has the same signature and return type.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
			[global::Android.Runtime.Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetDesiredStateHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getDesiredState, built on first request.
		/// </summary>
		static Delegate cb_getDesiredState;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on DesiredState.
		/// </summary>
		static Delegate GetGetDesiredStateHandler ()
		{
			if (cb_getDesiredState == null)
				cb_getDesiredState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesiredState);
			return cb_getDesiredState;
		}

		/// <summary>
		/// Returns the override's DesiredState as a local reference, following the same steps as
		/// n_GetCurrentState.
		/// </summary>
		static IntPtr n_GetDesiredState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DesiredState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The "()Z" signature means no arguments and a Java boolean result, which is why this
		/// getter's handler uses the PP_Z shape and not PP_L.
		/// </summary>
		public abstract bool IsTorchAvailable {
			[global::Android.Runtime.Register ("isTorchAvailable", "()Z", "GetIsTorchAvailableHandler")] get;
		}

		/// <summary>
		/// Cached delegate for isTorchAvailable, built on first request.
		/// </summary>
		static Delegate cb_isTorchAvailable;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on IsTorchAvailable.
		/// </summary>
		static Delegate GetIsTorchAvailableHandler ()
		{
			if (cb_isTorchAvailable == null)
				cb_isTorchAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTorchAvailable);
			return cb_isTorchAvailable;
		}

		/// <summary>
		/// The bool goes straight back to Java with no handle conversion, unlike the
		/// object-returning getters.
		/// </summary>
		static bool n_IsTorchAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsTorchAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract getter backing Java getPosition; the CameraPosition it returns is a Java
		/// object, so it travels as a reference.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Core.Source.CameraPosition Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetPositionHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getPosition, built on first request.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on Position.
		/// </summary>
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Returns the override's Position as a local reference to Java.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java passes a NativeFrameSourceListener object and expects no result ("V"), so the
		/// handler uses the PPL_V shape: environment, receiver, one object argument, void.
		/// </summary>
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener? p0);

		/// <summary>
		/// Cached delegate for addListenerAsync, built on first request.
		/// </summary>
		static Delegate cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on AddListenerAsync.
		/// </summary>
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
		}

		/// <summary>
		/// Both the receiver and the listener argument are wrapped with DoNotTransfer, because
		/// their references stay owned by the JNI caller.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java passes a NativeCameraSettings object and gets a NativeWrappedFuture back, so this
		/// method needs both argument and result conversion (PPL_L).
		/// </summary>
		[global::Android.Runtime.Register ("applySettingsAsyncAndroid", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsAsyncAndroid (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings? p0);

		/// <summary>
		/// Cached delegate for applySettingsAsyncAndroid, built on first request.
		/// </summary>
		static Delegate cb_applySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on
		/// ApplySettingsAsyncAndroid.
		/// </summary>
		static Delegate GetApplySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_Handler ()
		{
			if (cb_applySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_ == null)
				cb_applySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ApplySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_);
			return cb_applySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_;
		}

		/// <summary>
		/// Wraps the settings argument as a managed peer, calls the override, and returns the
		/// future it produces as a local reference.
		/// </summary>
		static IntPtr n_ApplySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsAsyncAndroid (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// TorchState reaches this method as a Java object reference, not a primitive, so the
		/// override receives a managed peer of that object.
		/// </summary>
		[global::Android.Runtime.Register ("applyTorchStateAsync", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "GetApplyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_Handler")]
		public abstract void ApplyTorchStateAsync (global::Evsanix.DataCapture.Core.Source.TorchState? p0);

		/// <summary>
		/// Cached delegate for applyTorchStateAsync, built on first request.
		/// </summary>
		static Delegate cb_applyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on ApplyTorchStateAsync.
		/// </summary>
		static Delegate GetApplyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_Handler ()
		{
			if (cb_applyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_ == null)
				cb_applyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_);
			return cb_applyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_;
		}

		/// <summary>
		/// Wraps receiver and torch state without taking ownership, then forwards the call; there
		/// is no result to convert.
		/// </summary>
		static void n_ApplyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.TorchState? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyTorchStateAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract method backing Java asAbstractCamera; it returns a NativeAbstractCamera object
		/// and takes no arguments.
		/// </summary>
		[global::Android.Runtime.Register ("asAbstractCamera", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;", "GetAsAbstractCameraHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera AsAbstractCamera ();

		/// <summary>
		/// Cached delegate for asAbstractCamera, built on first request.
		/// </summary>
		static Delegate cb_asAbstractCamera;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on AsAbstractCamera.
		/// </summary>
		static Delegate GetAsAbstractCameraHandler ()
		{
			if (cb_asAbstractCamera == null)
				cb_asAbstractCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsAbstractCamera);
			return cb_asAbstractCamera;
		}

		/// <summary>
		/// Returns whatever object the override supplies as a local reference to Java.
		/// </summary>
		static IntPtr n_AsAbstractCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsAbstractCamera ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract method backing Java asFrameSource; it is shaped like AsAbstractCamera but
		/// returns a NativeFrameSource.
		/// </summary>
		[global::Android.Runtime.Register ("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource AsFrameSource ();

		/// <summary>
		/// Cached delegate for asFrameSource, built on first request.
		/// </summary>
		static Delegate cb_asFrameSource;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on AsFrameSource.
		/// </summary>
		static Delegate GetAsFrameSourceHandler ()
		{
			if (cb_asFrameSource == null)
				cb_asFrameSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameSource);
			return cb_asFrameSource;
		}

		/// <summary>
		/// Returns the override's NativeFrameSource as a local reference to Java.
		/// </summary>
		static IntPtr n_AsFrameSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsFrameSource ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.source']/class[@name='NativeAndroidCamera']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraDelegate'] and parameter[2][@type='com.evsanix.datacapture.core.source.CameraPosition']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate;Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate? @delegate, global::Evsanix.DataCapture.Core.Source.CameraPosition cameraPosition)
		{
			// The key joins the Java method name and its full JNI signature, and StaticMethods
			// uses it to find and cache the static create method ID.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate;Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera;";
			try {
				// Two slots, one per Java parameter; their order must match the signature: the
				// delegate goes first and the camera position second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
				// otherwise the peer's existing handle is passed without copying the object.
				__args [0] = new JniArgumentValue (((object) @delegate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				__args [1] = new JniArgumentValue (((object) cameraPosition) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPosition).Handle);
				// Calls the static Java create method, which returns a local reference to the new
				// camera object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so the
				// caller does not free it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Java calls onFrameOutputAndroid with a NativeCameraFrameData object and expects no
		/// result, which is why this handler also uses the PPL_V shape.
		/// </summary>
		[global::Android.Runtime.Register ("onFrameOutputAndroid", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
		public abstract void OnFrameOutputAndroid (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? p0);

		/// <summary>
		/// Cached delegate for onFrameOutputAndroid, built on first request.
		/// </summary>
		static Delegate cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on OnFrameOutputAndroid.
		/// </summary>
		static Delegate GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler ()
		{
			if (cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ == null)
				cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_);
			return cb_onFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;
		}

		/// <summary>
		/// Wraps the frame data argument as a managed peer without taking ownership and passes it
		/// to the subclass override.
		/// </summary>
		static void n_OnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeCameraFrameData> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFrameOutputAndroid (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirror of AddListenerAsync, with the same signature shape; the listener arrives as a
		/// Java object reference.
		/// </summary>
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener? p0);

		/// <summary>
		/// Cached delegate for removeListenerAsync, built on first request.
		/// </summary>
		static Delegate cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on RemoveListenerAsync.
		/// </summary>
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_;
		}

		/// <summary>
		/// Uses the same conversion steps as the add handler before forwarding to the override.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same NativeCameraDelegate type that Create accepts as its first argument, and
		/// returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("setDelegate", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate;)V", "GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_Handler")]
		public abstract void SetDelegate (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate? p0);

		/// <summary>
		/// Cached delegate for setDelegate, built on first request.
		/// </summary>
		static Delegate cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on SetDelegate.
		/// </summary>
		static Delegate GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_ == null)
				cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_);
			return cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_;
		}

		/// <summary>
		/// Wraps the delegate argument without taking ownership and forwards it to the override.
		/// </summary>
		static void n_SetDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDelegate (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a FrameSourceState object and returns a NativeWrappedFuture, so it uses the PPL_L
		/// shape like ApplySettingsAsyncAndroid.
		/// </summary>
		[global::Android.Runtime.Register ("switchToDesiredStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToDesiredStateAsyncAndroid (global::Evsanix.DataCapture.Core.Source.FrameSourceState? p0);

		/// <summary>
		/// Cached delegate for switchToDesiredStateAsyncAndroid, built on first request.
		/// </summary>
		static Delegate cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on
		/// SwitchToDesiredStateAsyncAndroid.
		/// </summary>
		static Delegate GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			if (cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_switchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// Wraps the state argument, calls the override, and returns its future as a local
		/// reference.
		/// </summary>
		static IntPtr n_SwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.FrameSourceState? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SwitchToDesiredStateAsyncAndroid (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same parameter and result types as SwitchToDesiredStateAsyncAndroid but is bound
		/// to a different Java method name, so the two must be registered separately.
		/// </summary>
		[global::Android.Runtime.Register ("switchToInterruptingStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToInterruptingStateAsyncAndroid (global::Evsanix.DataCapture.Core.Source.FrameSourceState? p0);

		/// <summary>
		/// Cached delegate for switchToInterruptingStateAsyncAndroid, built on first request.
		/// </summary>
		static Delegate cb_switchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		/// <summary>
		/// Name must match the handler string in the Register attribute on
		/// SwitchToInterruptingStateAsyncAndroid.
		/// </summary>
		static Delegate GetSwitchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			if (cb_switchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_switchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SwitchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_switchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// Wraps the state argument, calls the override, and returns its future as a local
		/// reference.
		/// </summary>
		static IntPtr n_SwitchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Source.NativeAndroidCamera> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Core.Source.FrameSourceState? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SwitchToInterruptingStateAsyncAndroid (p0));
		}
#pragma warning restore 0169

	}
}
