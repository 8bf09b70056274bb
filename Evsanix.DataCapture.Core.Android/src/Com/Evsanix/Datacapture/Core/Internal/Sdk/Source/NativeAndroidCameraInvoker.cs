/*
 * Wraps a Java NativeAndroidCamera object so managed code can use it through the managed
 * NativeAndroidCamera type. Each property getter and method forwards to the Java method with the
 * same registered name and JNI signature, using the shared _members table. Calls go out through
 * InvokeAbstract*, so they dispatch virtually and run the Java object's own implementation. An
 * object result comes back as a JNI local reference, which is wrapped and handed over with
 * TransferLocalRef. Arguments are passed as raw handles, with a managed null sent as a Java null,
 * and each argument stays reachable until its call returns.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {

	/// <summary>
	/// DoNotGenerateAcw tells Xamarin.Android not to create a Java wrapper class for this type. The
	/// registered name binds it to the existing Java class, and instances of that class are wrapped
	/// in this type when managed code only knows the base type.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera", DoNotGenerateAcw = true)]
	internal class NativeAndroidCameraInvoker : NativeAndroidCamera {

		/// <summary>
		/// Caches the Java class reference and the method IDs, looked up by the __id strings below.
		/// Because it is static, every instance shares it, and IDs resolved once are reused on
		/// later calls.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeAndroidCamera", typeof (NativeAndroidCameraInvoker));

		/// <summary>
		/// Adopts a Java reference that already exists. transfer tells the base class whether to
		/// copy that reference, take it over or only borrow it. No managed state is set up, because
		/// the camera's state lives on the Java side.
		/// </summary>
		public NativeAndroidCameraInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Java.Lang.Object compares this against the object's runtime type when choosing how to
		/// dispatch. Here it is the invoker type itself.
		/// </summary>
		protected override Type ThresholdType => _members.ManagedPeerType;

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi Api {
			[Register ("getApi", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;", "GetGetApiHandler")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. It must match
				// the Java method exactly, or the method ID lookup fails when the getter runs.
				const string __id = "getApi.()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraApi;";
				// The method takes no arguments, so null stands in for the argument array.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which then
				// owns and releases it. A zero handle from a Java null gives back null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
			[Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetCurrentStateHandler")]
			get {
				const string __id = "getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
				// Like Api, each read calls into Java again. The state is not held on the managed
				// side, so two reads can differ if the Java camera changes state between them.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
			[Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetDesiredStateHandler")]
			get {
				const string __id = "getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;";
				// Reads a different Java method than CurrentState, so the desired and current
				// states are fetched separately and need not match.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe bool IsTorchAvailable {
			[Register ("isTorchAvailable", "()Z", "GetIsTorchAvailableHandler")]
			get {
				const string __id = "isTorchAvailable.()Z";
				// The result is a JNI primitive boolean, so there is no reference to wrap or
				// release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe global::Evsanix.DataCapture.Core.Source.CameraPosition Position {
			[Register ("getPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;";
				// Each access returns a fresh wrapper around the Java position object, following
				// the same ownership rule as Api.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0)
		{
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V";
			try {
				// Reserves a stack slot for the single argument. It is freed when the method
				// returns and needs no heap allocation.
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// A null listener is sent as a Java null. How that is handled is up to the Java
				// method.
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call finishes, so its managed peer and handle
				// cannot be collected while Java may still be reading the argument. Because it
				// sits in finally, it also runs when the call throws.
				GC.KeepAlive (p0);
			}
		}

		[Register ("applySettingsAsyncAndroid", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsAsyncAndroid_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraSettings_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsAsyncAndroid (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings p0)
		{
			const string __id = "applySettingsAsyncAndroid.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// Hands the settings to Java and returns at once with a NativeWrappedFuture,
				// instead of a result value.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// A Java null future becomes a managed null, so callers must check for it before
				// waiting on the result.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("applyTorchStateAsync", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "GetApplyTorchStateAsync_Lcom_evsanix_datacapture_core_source_TorchState_Handler")]
		public override unsafe void ApplyTorchStateAsync (global::Evsanix.DataCapture.Core.Source.TorchState p0)
		{
			const string __id = "applyTorchStateAsync.(Lcom/evsanix/datacapture/core/source/TorchState;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// Reads Handle through a cast to Java.Lang.Object.
				// SwitchToDesiredStateAsyncAndroid and SwitchToInterruptingStateAsyncAndroid pass
				// their state argument the same way.
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("asAbstractCamera", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;", "GetAsAbstractCameraHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera AsAbstractCamera ()
		{
			const string __id = "asAbstractCamera.()Lcom/evsanix/datacapture/core/internal/module/source/NativeAbstractCamera;";
			// Returns the same Java camera viewed as NativeAbstractCamera, wrapped in a new
			// managed object of that type. AsFrameSource below works the same way for
			// NativeFrameSource.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeAbstractCamera> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("asFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetAsFrameSourceHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource AsFrameSource ()
		{
			const string __id = "asFrameSource.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("onFrameOutputAndroid", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetOnFrameOutputAndroid_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
		public override unsafe void OnFrameOutputAndroid (NativeCameraFrameData p0)
		{
			const string __id = "onFrameOutputAndroid.(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// Frame data goes to Java by handle only, so the frame is not copied on the
				// managed side. The Java method reads it through that reference while the call
				// runs.
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSourceListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSourceListener p0)
		{
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSourceListener;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				// The listener is matched on the Java side. Passing a different wrapper that holds
				// the same Java object refers to the same listener.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("setDelegate", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate;)V", "GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_source_NativeCameraDelegate_Handler")]
		public override unsafe void SetDelegate (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraDelegate p0)
		{
			const string __id = "setDelegate.(Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraDelegate;)V";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				// Replaces the delegate through Java. Whether a null handle clears it depends on
				// the Java implementation.
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("switchToDesiredStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToDesiredStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToDesiredStateAsyncAndroid (global::Evsanix.DataCapture.Core.Source.FrameSourceState p0)
		{
			const string __id = "switchToDesiredStateAsyncAndroid.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The target state is an argument, and the result is a future for the switch, not
				// the new state itself. DesiredState and CurrentState can be read afterwards to
				// check progress.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("switchToInterruptingStateAsyncAndroid", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSwitchToInterruptingStateAsyncAndroid_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SwitchToInterruptingStateAsyncAndroid (global::Evsanix.DataCapture.Core.Source.FrameSourceState p0)
		{
			const string __id = "switchToInterruptingStateAsyncAndroid.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same call shape as SwitchToDesiredStateAsyncAndroid, but it targets the Java
				// switchToInterruptingStateAsyncAndroid method. It returns its own future, which
				// may be null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
