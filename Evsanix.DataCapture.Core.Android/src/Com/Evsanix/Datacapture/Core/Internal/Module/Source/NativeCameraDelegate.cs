/*
 * Lets a C# subclass supply the behaviour of an abstract Java camera delegate class, so that Java
 * code calling the Java methods reaches managed overrides. Each abstract member carries a Register
 * attribute that gives the Java method name, its JNI signature and the name of a static handler
 * getter. When the runtime registers a managed subclass, it calls each getter. The getter wraps a
 * static n_ marshal method in a delegate and caches it in a static field. At call time the marshal
 * method resolves the managed peer from the Java handle, turns the reference arguments into
 * managed objects, calls the abstract member and returns its result as a JNI handle or primitive.
 * The static _members descriptor ties this type to its Java class and also drives the peer
 * overrides and the no-argument constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate", DoNotGenerateAcw=true)]
	public abstract class NativeCameraDelegate : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the getCameraApi callback. It is null until the first call to
		/// GetGetCameraApiHandler, and that same instance is handed out afterwards.
		/// </summary>
		static Delegate cb_getCameraApi;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the string in the Register attribute on CameraApi's
		/// getter, so its name must match that string exactly or the callback is never wired.
		/// </summary>
		static Delegate GetGetCameraApiHandler ()
		{
			// The _JniMarshal_PP_L cast fixes the native shape: the JNI environment and the this
			// handle go in, and a reference handle comes out, matching the "()L...;" signature.
			if (cb_getCameraApi == null)
				cb_getCameraApi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraApi);
			return cb_getCameraApi;
		}

		/// <summary>
		/// Java enters here: native__this is the handle of the Java object whose getCameraApi was
		/// called, and jnienv is the calling thread's JNI environment.
		/// </summary>
		static IntPtr n_GetCameraApi (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer makes GetObject find or wrap the managed peer without taking ownership
			// of the caller's reference, which stays valid for Java to release.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference handed back to Java as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CameraApi);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCameraPosition, filled on first request by
		/// GetGetCameraPositionHandler and reused afterwards.
		/// </summary>
		static Delegate cb_getCameraPosition;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CameraPosition's getter; the runtime calls it while
		/// registering native methods for a subclass.
		/// </summary>
		static Delegate GetGetCameraPositionHandler ()
		{
			if (cb_getCameraPosition == null)
				cb_getCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraPosition);
			return cb_getCameraPosition;
		}

		/// <summary>
		/// Resolves the peer and returns the CameraPosition object as a local reference, in the
		/// same way as n_GetCameraApi.
		/// </summary>
		static IntPtr n_GetCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CameraPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getCameraToNativeDeviceOrientation, created on first request.
		/// </summary>
		static Delegate cb_getCameraToNativeDeviceOrientation;
#pragma warning disable 0169
		/// <summary>
		/// The _PP_I shape marks an int return, which matches the "()I" signature on the
		/// CameraToNativeDeviceOrientation getter.
		/// </summary>
		static Delegate GetGetCameraToNativeDeviceOrientationHandler ()
		{
			if (cb_getCameraToNativeDeviceOrientation == null)
				cb_getCameraToNativeDeviceOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCameraToNativeDeviceOrientation);
			return cb_getCameraToNativeDeviceOrientation;
		}

		/// <summary>
		/// Because the result is a primitive int, it passes straight back to Java and needs no
		/// handle conversion.
		/// </summary>
		static int n_GetCameraToNativeDeviceOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraToNativeDeviceOrientation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFrameResolutions, filled on first request.
		/// </summary>
		static Delegate cb_getFrameResolutions;
#pragma warning disable 0169
		static Delegate GetGetFrameResolutionsHandler ()
		{
			if (cb_getFrameResolutions == null)
				cb_getFrameResolutions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrameResolutions);
			return cb_getFrameResolutions;
		}

		/// <summary>
		/// Java declares an ArrayList return, so the managed list has to be turned into a Java list
		/// handle, not returned as a managed object.
		/// </summary>
		static IntPtr n_GetFrameResolutions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<Size2>.ToLocalJniHandle turns the IList the subclass returns into a local
			// reference to a Java list of Size2 peers for the caller.
			return JavaList<global::Evsanix.DataCapture.Core.Common.Geometry.Size2>.ToLocalJniHandle (__this.FrameResolutions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for hasManualLensPositionControl, created on first request.
		/// </summary>
		static Delegate cb_hasManualLensPositionControl;
#pragma warning disable 0169
		/// <summary>
		/// The _PP_Z shape marks a JNI boolean return, matching the "()Z" signature.
		/// </summary>
		static Delegate GetHasManualLensPositionControlHandler ()
		{
			if (cb_hasManualLensPositionControl == null)
				cb_hasManualLensPositionControl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasManualLensPositionControl);
			return cb_hasManualLensPositionControl;
		}

		/// <summary>
		/// The bool from the property returns directly as a JNI boolean, with no handle involved.
		/// </summary>
		static bool n_HasManualLensPositionControl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasManualLensPositionControl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for hasNoFocusSystem, filled on first request.
		/// </summary>
		static Delegate cb_hasNoFocusSystem;
#pragma warning disable 0169
		static Delegate GetHasNoFocusSystemHandler ()
		{
			if (cb_hasNoFocusSystem == null)
				cb_hasNoFocusSystem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNoFocusSystem);
			return cb_hasNoFocusSystem;
		}

		/// <summary>
		/// Resolves the peer and hands back HasNoFocusSystem unchanged as a JNI boolean.
		/// </summary>
		static bool n_HasNoFocusSystem (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNoFocusSystem;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isTorchAvailable, filled on first request.
		/// </summary>
		static Delegate cb_isTorchAvailable;
#pragma warning disable 0169
		static Delegate GetIsTorchAvailableHandler ()
		{
			if (cb_isTorchAvailable == null)
				cb_isTorchAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTorchAvailable);
			return cb_isTorchAvailable;
		}

		/// <summary>
		/// Resolves the peer and returns IsTorchAvailable as a JNI boolean.
		/// </summary>
		static bool n_IsTorchAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTorchAvailable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getSupportedFocusModesBits, created on first request.
		/// </summary>
		static Delegate cb_getSupportedFocusModesBits;
#pragma warning disable 0169
		static Delegate GetGetSupportedFocusModesBitsHandler ()
		{
			if (cb_getSupportedFocusModesBits == null)
				cb_getSupportedFocusModesBits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSupportedFocusModesBits);
			return cb_getSupportedFocusModesBits;
		}

		/// <summary>
		/// The property type is an EnumSet that is already a Java object, so only a local reference
		/// to it is needed.
		/// </summary>
		static IntPtr n_GetSupportedFocusModesBits (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives Java a local reference to the set returned by the
			// managed override.
			return JNIEnv.ToLocalJniHandle (__this.SupportedFocusModesBits);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for bootUpWithSettings; the long name encodes both parameter types so
		/// overloads would not collide.
		/// </summary>
		static Delegate cb_bootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by name through the Register attribute on
		/// BootUpWithSettings.
		/// </summary>
		static Delegate GetBootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler ()
		{
			// _PPLL_V: environment, this and two reference arguments in, nothing returned,
			// matching the "(L...;L...;)V" signature.
			if (cb_bootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ == null)
				cb_bootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_BootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_);
			return cb_bootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
		}

		/// <summary>
		/// native_p0 and native_p1 are JNI handles to the settings object and the promise; the
		/// method returns nothing to Java.
		/// </summary>
		static void n_BootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments use the GetObject overload without jnienv, again with DoNotTransfer so
			// that Java keeps ownership of its argument references.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The promise is passed to the override as a managed peer; the override decides when
			// and how it is completed.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The arguments are resolved before this call, so the override receives managed
			// objects only.
			__this.BootUpWithSettings (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for goToSleep, filled on first request.
		/// </summary>
		static Delegate cb_goToSleep;
#pragma warning disable 0169
		static Delegate GetGoToSleepHandler ()
		{
			if (cb_goToSleep == null)
				cb_goToSleep = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GoToSleep);
			return cb_goToSleep;
		}

		/// <summary>
		/// GoToSleep's bool result is returned to Java as a JNI boolean.
		/// </summary>
		static bool n_GoToSleep (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GoToSleep ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setFixedLensPosition; the _F suffix follows the single float
		/// parameter.
		/// </summary>
		static Delegate cb_setFixedLensPosition_F;
#pragma warning disable 0169
		static Delegate GetSetFixedLensPosition_FHandler ()
		{
			// _PPF_Z: one float argument in and a boolean out, matching "(F)Z".
			if (cb_setFixedLensPosition_F == null)
				cb_setFixedLensPosition_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_Z) n_SetFixedLensPosition_F);
			return cb_setFixedLensPosition_F;
		}

		/// <summary>
		/// The float p0 arrives by value from Java and is passed to the override unchanged.
		/// </summary>
		static bool n_SetFixedLensPosition_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetFixedLensPosition (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for shouldMirrorAroundYAxis, created on first request.
		/// </summary>
		static Delegate cb_shouldMirrorAroundYAxis;
#pragma warning disable 0169
		static Delegate GetShouldMirrorAroundYAxisHandler ()
		{
			if (cb_shouldMirrorAroundYAxis == null)
				cb_shouldMirrorAroundYAxis = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ShouldMirrorAroundYAxis);
			return cb_shouldMirrorAroundYAxis;
		}

		/// <summary>
		/// Resolves the peer, calls ShouldMirrorAroundYAxis and returns its bool.
		/// </summary>
		static bool n_ShouldMirrorAroundYAxis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldMirrorAroundYAxis ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for shouldUseContinuous, keyed by its boolean parameter.
		/// </summary>
		static Delegate cb_shouldUseContinuous_Z;
#pragma warning disable 0169
		static Delegate GetShouldUseContinuous_ZHandler ()
		{
			// _PPZ_Z: one JNI boolean argument and a boolean result, matching "(Z)Z".
			if (cb_shouldUseContinuous_Z == null)
				cb_shouldUseContinuous_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_Z) n_ShouldUseContinuous_Z);
			return cb_shouldUseContinuous_Z;
		}

		/// <summary>
		/// p0 arrives as a primitive bool, so no lookup is needed before the override is called.
		/// </summary>
		static bool n_ShouldUseContinuous_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldUseContinuous (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for shutDown, filled on first request.
		/// </summary>
		static Delegate cb_shutDown;
#pragma warning disable 0169
		static Delegate GetShutDownHandler ()
		{
			// _PP_V: no arguments beyond environment and this, and no return value.
			if (cb_shutDown == null)
				cb_shutDown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShutDown);
			return cb_shutDown;
		}

		/// <summary>
		/// Resolves the peer and calls ShutDown; nothing goes back to Java.
		/// </summary>
		static void n_ShutDown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShutDown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startContinuousFocusInArea, which takes a Rect.
		/// </summary>
		static Delegate cb_startContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
#pragma warning disable 0169
		static Delegate GetStartContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler ()
		{
			// _PPL_Z: one reference argument and a boolean result, matching the "(L...Rect;)Z"
			// signature.
			if (cb_startContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ == null)
				cb_startContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StartContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_);
			return cb_startContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
		}

		/// <summary>
		/// native_p0 is the JNI handle of the Rect passed by Java.
		/// </summary>
		static bool n_StartContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Rect handle is resolved to its managed peer without taking ownership before the
			// override runs.
			global::Evsanix.DataCapture.Core.Common.Geometry.Rect p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartContinuousFocusInArea (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startSingleShotFocusInArea; its native shape is the same as the
		/// continuous variant.
		/// </summary>
		static Delegate cb_startSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
#pragma warning disable 0169
		static Delegate GetStartSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler ()
		{
			if (cb_startSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ == null)
				cb_startSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StartSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_);
			return cb_startSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_;
		}

		/// <summary>
		/// The steps are the same as in the continuous variant: resolve the peer, resolve the Rect,
		/// then return the override's bool.
		/// </summary>
		static bool n_StartSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.Rect p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.StartSingleShotFocusInArea (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for startWithSettings, which shares its parameter types with
		/// bootUpWithSettings.
		/// </summary>
		static Delegate cb_startWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
#pragma warning disable 0169
		static Delegate GetStartWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler ()
		{
			// Both startWithSettings and bootUpWithSettings use _PPLL_V, so only the target method
			// differs.
			if (cb_startWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ == null)
				cb_startWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_);
			return cb_startWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
		}

		/// <summary>
		/// Takes the settings and promise handles from Java and forwards them as managed peers to
		/// StartWithSettings.
		/// </summary>
		static void n_StartWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.StartWithSettings (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for updateSettings, whose second parameter is a FrameSourceState, not a
		/// promise.
		/// </summary>
		static Delegate cb_updateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
#pragma warning disable 0169
		static Delegate GetUpdateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler ()
		{
			// _PPLL_V again: two reference arguments and no result.
			if (cb_updateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_ == null)
				cb_updateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_);
			return cb_updateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_;
		}

		/// <summary>
		/// native_p1 here is the handle of the FrameSourceState object passed by Java.
		/// </summary>
		static void n_UpdateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FrameSourceState is resolved through GetObject like any other Java object peer.
			global::Evsanix.DataCapture.Core.Source.FrameSourceState p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSettings (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for wakeUp, which takes only a promise.
		/// </summary>
		static Delegate cb_wakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
#pragma warning disable 0169
		static Delegate GetWakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler ()
		{
			// _PPL_V: one reference argument and no return value, matching "(L...;)V".
			if (cb_wakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ == null)
				cb_wakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_);
			return cb_wakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_;
		}

		/// <summary>
		/// Resolves the peer and the promise handle, then calls WakeUp with the managed promise.
		/// </summary>
		static void n_WakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WakeUp (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each abstract property registers only its getter, so Java sees a read-only getCameraApi
		/// backed by the subclass's implementation.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi CameraApi {	[global::Android.Runtime.Register ("getCameraApi", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "GetGetCameraApiHandler")] get;}

		public abstract global::Evsanix.DataCapture.Core.Source.CameraPosition CameraPosition {	[global::Android.Runtime.Register ("getCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetCameraPositionHandler")] get;}

		/// <summary>
		/// Returned to Java as a raw int; the meaning of the number is left to the implementing
		/// subclass.
		/// </summary>
		public abstract int CameraToNativeDeviceOrientation {	[global::Android.Runtime.Register ("getCameraToNativeDeviceOrientation", "()I", "GetGetCameraToNativeDeviceOrientationHandler")] get;}

		/// <summary>
		/// Exposed as IList in C#, while the Java signature promises an ArrayList;
		/// n_GetFrameResolutions converts between the two.
		/// </summary>
		public abstract global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> FrameResolutions {	[global::Android.Runtime.Register ("getFrameResolutions", "()Ljava/util/ArrayList;", "GetGetFrameResolutionsHandler")] get;}

		public abstract bool HasManualLensPositionControl {	[global::Android.Runtime.Register ("hasManualLensPositionControl", "()Z", "GetHasManualLensPositionControlHandler")] get;}

		public abstract bool HasNoFocusSystem {	[global::Android.Runtime.Register ("hasNoFocusSystem", "()Z", "GetHasNoFocusSystemHandler")] get;}

		public abstract bool IsTorchAvailable {	[global::Android.Runtime.Register ("isTorchAvailable", "()Z", "GetIsTorchAvailableHandler")] get;}

		/// <summary>
		/// Typed as a plain EnumSet, so the element type is not checked on the managed side.
		/// </summary>
		public abstract global::Java.Util.EnumSet SupportedFocusModesBits {	[global::Android.Runtime.Register ("getSupportedFocusModesBits", "()Ljava/util/EnumSet;", "GetGetSupportedFocusModesBitsHandler")] get;}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='bootUpWithSettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraDelegateSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.common.async.NativeWrappedPromise']]"
		[Register ("bootUpWithSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetBootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public abstract void BootUpWithSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='goToSleep' and count(parameter)=0]"
		[Register ("goToSleep", "()Z", "GetGoToSleepHandler")]
		public abstract bool GoToSleep ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='setFixedLensPosition' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setFixedLensPosition", "(F)Z", "GetSetFixedLensPosition_FHandler")]
		public abstract bool SetFixedLensPosition (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='shouldMirrorAroundYAxis' and count(parameter)=0]"
		[Register ("shouldMirrorAroundYAxis", "()Z", "GetShouldMirrorAroundYAxisHandler")]
		public abstract bool ShouldMirrorAroundYAxis ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='shouldUseContinuous' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("shouldUseContinuous", "(Z)Z", "GetShouldUseContinuous_ZHandler")]
		public abstract bool ShouldUseContinuous (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='shutDown' and count(parameter)=0]"
		[Register ("shutDown", "()V", "GetShutDownHandler")]
		public abstract void ShutDown ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='startContinuousFocusInArea' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Rect']]"
		[Register ("startContinuousFocusInArea", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z", "GetStartContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler")]
		public abstract bool StartContinuousFocusInArea (global::Evsanix.DataCapture.Core.Common.Geometry.Rect p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='startSingleShotFocusInArea' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Rect']]"
		[Register ("startSingleShotFocusInArea", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z", "GetStartSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler")]
		public abstract bool StartSingleShotFocusInArea (global::Evsanix.DataCapture.Core.Common.Geometry.Rect p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='startWithSettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraDelegateSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.common.async.NativeWrappedPromise']]"
		[Register ("startWithSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetStartWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public abstract void StartWithSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='updateSettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeCameraDelegateSettings'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
		[Register ("updateSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetUpdateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public abstract void UpdateSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings p0, global::Evsanix.DataCapture.Core.Source.FrameSourceState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/method[@name='wakeUp' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.async.NativeWrappedPromise']]"
		[Register ("wakeUp", "(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetWakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public abstract void WakeUp (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise p0);

		/// <summary>
		/// The peer descriptor binds the JNI class name to this managed type. It backs class_ref,
		/// JniPeerMembers, the threshold overrides and the Java object creation in the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate", typeof (NativeCameraDelegate));
		/// <summary>
		/// Hides the base class_ref, so code that uses this type gets this Java class's handle, not
		/// the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets Java.Interop find this class's Java members through the shared descriptor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class as the dispatch boundary the runtime compares against the
		/// object's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass; the runtime compares it with GetType() to
		/// tell this type from a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether the new
		/// peer takes ownership of javaReference.
		/// </summary>
		protected NativeCameraDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeCameraDelegate']/constructor[@name='NativeCameraDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeCameraDelegate () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the object is being created from the Java side, a handle is already set by this
			// point and no second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature of the Java no-argument constructor.
			const string __id = "()V";
			// Passing GetType() lets the runtime create the Java type registered for the concrete
			// managed subclass; this class is abstract and cannot be created itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this peer own the new local reference and bind to it before
			// the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after the handle is bound, so any callback made
			// during construction already finds this managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
