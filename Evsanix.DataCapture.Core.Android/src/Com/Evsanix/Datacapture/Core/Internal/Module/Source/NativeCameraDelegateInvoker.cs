/*
 * Gives managed code a concrete wrapper for Java objects of the abstract Java class
 * NativeCameraDelegate, so each abstract member of the managed base is answered by the Java
 * object's own implementation through JNI. Each member builds a key from the Java method name plus
 * its JNI signature, packs arguments into a stack-allocated JniArgumentValue array in signature
 * order, and hands both to the shared _members table, whose InvokeAbstract calls dispatch
 * virtually on the Java object. Reference arguments are sent as their JNI handles, with null sent
 * as a Java null, and are kept alive until the call returns. Returned Java references are wrapped
 * as managed objects that take over the local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper class is generated for this type; it
	/// only binds to the existing Java class named here, so the string must match that class's JNI
	/// name exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate", DoNotGenerateAcw=true)]
	internal class NativeCameraDelegateInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate {

		/// <summary>
		/// Shared by every instance: it holds the Java class and caches the method IDs looked up by
		/// the name-plus-signature keys used below, so a key that does not name a real Java method
		/// cannot be resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate", typeof (NativeCameraDelegateInvoker));

		/// <summary>
		/// Makes the base class's JNI plumbing use this type's member table instead of the base
		/// type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed peer type registered in _members, which is
		/// NativeCameraDelegateInvoker itself, as given by typeof on the line above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: instances are never created from managed code, only wrapped around
		/// an existing Java reference, and transfer tells the base whether to take ownership of
		/// that handle and release it later or just borrow it.
		/// </summary>
		public NativeCameraDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi CameraApi {
			[global::Android.Runtime.Register ("getCameraApi", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "GetGetCameraApiHandler")]
			get {
				const string __id = "getCameraApi.()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
				// The returned local reference is adopted by the wrapper through TransferLocalRef
				// and released after wrapping; a null Java result gives a null wrapper, which the
				// ! only hides from nullable analysis.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		public override unsafe global::Evsanix.DataCapture.Core.Source.CameraPosition CameraPosition {
			[global::Android.Runtime.Register ("getCameraPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetCameraPositionHandler")]
			get {
				const string __id = "getCameraPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		public override unsafe int CameraToNativeDeviceOrientation {
			[global::Android.Runtime.Register ("getCameraToNativeDeviceOrientation", "()I", "GetGetCameraToNativeDeviceOrientationHandler")]
			get {
				const string __id = "getCameraToNativeDeviceOrientation.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}


		public override unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Core.Common.Geometry.Size2> FrameResolutions {
			[global::Android.Runtime.Register ("getFrameResolutions", "()Ljava/util/ArrayList;", "GetGetFrameResolutionsHandler")]
			get {
				const string __id = "getFrameResolutions.()Ljava/util/ArrayList;";
				// The Java method returns a java.util.ArrayList; JavaList wraps that list instead
				// of copying it into a .NET list, so reads go through JNI to the Java list and
				// each element is wrapped as Size2 when it is read.
				return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Core.Common.Geometry.Size2>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		public override unsafe bool HasManualLensPositionControl {
			[global::Android.Runtime.Register ("hasManualLensPositionControl", "()Z", "GetHasManualLensPositionControlHandler")]
			get {
				const string __id = "hasManualLensPositionControl.()Z";
				// Signature ()Z maps the Java boolean straight to bool; the three capability
				// properties all use this same no-argument boolean call.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}


		public override unsafe bool HasNoFocusSystem {
			[global::Android.Runtime.Register ("hasNoFocusSystem", "()Z", "GetHasNoFocusSystemHandler")]
			get {
				const string __id = "hasNoFocusSystem.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}


		public override unsafe bool IsTorchAvailable {
			[global::Android.Runtime.Register ("isTorchAvailable", "()Z", "GetIsTorchAvailableHandler")]
			get {
				const string __id = "isTorchAvailable.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}


		public override unsafe global::Java.Util.EnumSet SupportedFocusModesBits {
			[global::Android.Runtime.Register ("getSupportedFocusModesBits", "()Ljava/util/EnumSet;", "GetGetSupportedFocusModesBitsHandler")]
			get {
				const string __id = "getSupportedFocusModesBits.()Ljava/util/EnumSet;";
				// Returns the raw Java EnumSet wrapper without converting its elements to a
				// managed enum, so callers read the set through the Java.Util.EnumSet API.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("bootUpWithSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetBootUpWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public override unsafe void BootUpWithSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise? p1)
		{
			const string __id = "bootUpWithSettings.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V";
			// Two slots, filled in the order of the JNI signature: settings first, promise second;
			// swapping them would hand Java objects of the wrong types.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument is sent as IntPtr.Zero, which Java sees as null; otherwise
			// the wrapper's JNI handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 and p1 reachable until after the Java call, so the collector cannot
			// finalize a wrapper and release its Java reference while Java is still using the
			// handle.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[global::Android.Runtime.Register ("goToSleep", "()Z", "GetGoToSleepHandler")]
		public override unsafe bool GoToSleep ()
		{
			const string __id = "goToSleep.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("setFixedLensPosition", "(F)Z", "GetSetFixedLensPosition_FHandler")]
		public override unsafe bool SetFixedLensPosition (float p0)
		{
			const string __id = "setFixedLensPosition.(F)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A primitive float is copied by value into the JNI slot, so unlike the object-taking
			// methods nothing has to be kept alive afterwards.
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("shouldMirrorAroundYAxis", "()Z", "GetShouldMirrorAroundYAxisHandler")]
		public override unsafe bool ShouldMirrorAroundYAxis ()
		{
			const string __id = "shouldMirrorAroundYAxis.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("shouldUseContinuous", "(Z)Z", "GetShouldUseContinuous_ZHandler")]
		public override unsafe bool ShouldUseContinuous (bool p0)
		{
			const string __id = "shouldUseContinuous.(Z)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("shutDown", "()V", "GetShutDownHandler")]
		public override unsafe void ShutDown ()
		{
			const string __id = "shutDown.()V";
			// A void Java call with no arguments; an exception thrown by the Java implementation
			// comes out of this call as a managed exception.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("startContinuousFocusInArea", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z", "GetStartContinuousFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler")]
		public override unsafe bool StartContinuousFocusInArea (global::Evsanix.DataCapture.Core.Common.Geometry.Rect? p0)
		{
			const string __id = "startContinuousFocusInArea.(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The result is stored first so that GC.KeepAlive runs after the Java call has
			// completed and before the method returns.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[global::Android.Runtime.Register ("startSingleShotFocusInArea", "(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z", "GetStartSingleShotFocusInArea_Lcom_evsanix_datacapture_core_common_geometry_Rect_Handler")]
		public override unsafe bool StartSingleShotFocusInArea (global::Evsanix.DataCapture.Core.Common.Geometry.Rect? p0)
		{
			const string __id = "startSingleShotFocusInArea.(Lcom/evsanix/datacapture/core/common/geometry/Rect;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Uses the same argument and lifetime handling as StartContinuousFocusInArea; only the
			// Java method key differs.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}

		[global::Android.Runtime.Register ("startWithSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetStartWithSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public override unsafe void StartWithSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise? p1)
		{
			const string __id = "startWithSettings.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Uses the same argument order and lifetime handling as BootUpWithSettings, directed
			// at the Java startWithSettings method.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[global::Android.Runtime.Register ("updateSettings", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetUpdateSettings_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegateSettings_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public override unsafe void UpdateSettings (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegateSettings? p0, global::Evsanix.DataCapture.Core.Source.FrameSourceState? p1)
		{
			const string __id = "updateSettings.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegateSettings;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The second argument is a FrameSourceState object rather than a promise, so this
			// signature differs from the two settings-plus-promise methods even though the packing
			// is identical.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[global::Android.Runtime.Register ("wakeUp", "(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V", "GetWakeUp_Lcom_evsanix_datacapture_core_internal_sdk_common_async_NativeWrappedPromise_Handler")]
		public override unsafe void WakeUp (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedPromise? p0)
		{
			const string __id = "wakeUp.(Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedPromise;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single promise argument: null is sent as a Java null, and p0 is kept alive until
			// after the call below.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

	}
}
