/*
 * Wraps the engine's Java camera object for managed code, with each member forwarding to a Java
 * method looked up by name and signature through one shared peer-members table. Static lookups
 * return managed wrappers that take over the Java local references they receive, while instance
 * members call this class's Java methods nonvirtually on the wrapped object. Null arguments reach
 * Java as null references. The two Async methods turn the callback-taking Java calls into tasks
 * that complete when the engine calls back.
 */
using System;
using System.Threading.Tasks;
using Evsanix.DataCapture.Core.Additions;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/Camera", DoNotGenerateAcw=true)]
	public sealed partial class Camera : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.IFrameSource {
		/// <summary>
		/// Caches the Java class and method IDs for every call below; each id string is the Java
		/// method name, a dot, then its JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/Camera", typeof (Camera));

		/// <summary>
		/// Handle of the Java class reference held by the shared peer members, open to other code
		/// in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both thresholds come from the shared table, tying this wrapper to the Java camera class
		/// and to the Camera type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java camera handle; transfer says whether the
		/// wrapper takes over that reference.
		/// </summary>
		internal Camera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The returned local reference is handed to the wrapper, and a null Java result yields
		/// null; there are no arguments, so nothing needs keeping alive.
		/// </summary>
		[Register ("getDefaultCamera", "()Lcom/evsanix/datacapture/core/source/Camera;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.Source.Camera GetDefaultCamera ()
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Camera> (_members.StaticMethods.InvokeObjectMethod ("getDefaultCamera.()Lcom/evsanix/datacapture/core/source/Camera;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getDefaultCamera", "(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.Source.Camera GetDefaultCamera (global::Evsanix.DataCapture.Core.Source.CameraSettings settings)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null settings object is sent as a Java null; otherwise its handle is read through
			// the Java.Lang.Object cast.
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Camera> (_members.StaticMethods.InvokeObjectMethod ("getDefaultCamera.(Lcom/evsanix/datacapture/core/source/CameraSettings;)Lcom/evsanix/datacapture/core/source/Camera;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// This runs after the result is wrapped, so the settings' managed peer, and with it
			// the handle passed to Java, stays alive for the whole call.
			global::System.GC.KeepAlive (settings);
			return __ret;
		}

		/// <summary>
		/// Same pattern as the settings overload: the position's handle goes to a static Java
		/// lookup and the camera comes back wrapped, or null.
		/// </summary>
		[Register ("getCamera", "(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.Source.Camera GetCamera (global::Evsanix.DataCapture.Core.Source.CameraPosition cameraPosition)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cameraPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPosition).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.Camera> (_members.StaticMethods.InvokeObjectMethod ("getCamera.(Lcom/evsanix/datacapture/core/source/CameraPosition;)Lcom/evsanix/datacapture/core/source/Camera;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (cameraPosition);
			return __ret;
		}

		/// <summary>
		/// Nonvirtual calls run the Java camera class's own getter directly; Camera is sealed, so
		/// there is no managed override to dispatch to.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
			[Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
			[Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDesiredState.()Lcom/evsanix/datacapture/core/source/FrameSourceState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.CameraPosition Position {
			[Register ("getPosition", "()Lcom/evsanix/datacapture/core/source/CameraPosition;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lcom/evsanix/datacapture/core/source/CameraPosition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java boolean comes back as a plain value, so no reference is transferred or wrapped.
		/// </summary>
		public unsafe bool TorchAvailable {
			[Register ("isTorchAvailable", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isTorchAvailable.()Z", this, null);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Source.TorchState DesiredTorchState {
			[Register ("getDesiredTorchState", "()Lcom/evsanix/datacapture/core/source/TorchState;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDesiredTorchState.()Lcom/evsanix/datacapture/core/source/TorchState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// A null value is passed to Java as a null torch state.
			[Register ("setDesiredTorchState", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDesiredTorchState.(Lcom/evsanix/datacapture/core/source/TorchState;)V", this, __args);
			}
		}

		/// <summary>
		/// The listener is cast to Java.Lang.Object for its handle, so an implementation that is
		/// not a Java.Lang.Object throws InvalidCastException before Java is called; null passes as
		/// a Java null.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
		public unsafe void AddListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, __args);
		}

		/// <summary>
		/// Takes the listener's handle the same way as AddListener, with the same cast rule and
		/// null handling.
		/// </summary>
		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "")]
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeListener.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", this, __args);
		}

		/// <summary>
		/// Torch listeners follow the same handle, cast and null rules as frame source listeners.
		/// </summary>
		[Register ("addTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
		public unsafe void AddTorchListener (global::Evsanix.DataCapture.Core.Source.ITorchListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", this, __args);
		}

		[Register ("removeTorchListener", "(Lcom/evsanix/datacapture/core/source/TorchListener;)V", "")]
		public unsafe void RemoveTorchListener (global::Evsanix.DataCapture.Core.Source.ITorchListener listener)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeTorchListener.(Lcom/evsanix/datacapture/core/source/TorchListener;)V", this, __args);
		}

		/// <summary>
		/// Both the state and the callback may be null and go to Java as null; since this returns
		/// nothing, the outcome arrives only through the callback.
		/// </summary>
		[Register ("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", "")]
		public unsafe void SwitchToDesiredState (global::Evsanix.DataCapture.Core.Source.FrameSourceState state, global::Evsanix.DataCapture.Core.Common.Async.ICallback callback)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchToDesiredState.(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", this, __args);
		}

		/// <summary>
		/// whenDone is a Java Runnable, so a managed action has to be wrapped in a Java-visible
		/// Runnable, as ApplySettingsAsync does.
		/// </summary>
		[Register ("applySettings", "(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V", "")]
		public unsafe void ApplySettings (global::Evsanix.DataCapture.Core.Source.CameraSettings settings, global::Java.Lang.IRunnable whenDone)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			__args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("applySettings.(Lcom/evsanix/datacapture/core/source/CameraSettings;Ljava/lang/Runnable;)V", this, __args);
		}

		/// <summary>
		/// Completes when the engine reports the switch, with whether it succeeded.
		/// </summary>
		public Task<bool> SwitchToDesiredStateAsync (global::Evsanix.DataCapture.Core.Source.FrameSourceState state)
		{
			var tcs = new TaskCompletionSource<bool> ();
			// The callback is built around tcs.SetResult, so the bool the engine reports for the
			// switch becomes the task's result.
			SwitchToDesiredState (state, new BoolCallback (tcs.SetResult));
			return tcs.Task;
		}

		/// <summary>
		/// Completes with no value once the engine runs whenDone; if it never runs, the returned
		/// task never finishes.
		/// </summary>
		public Task ApplySettingsAsync (global::Evsanix.DataCapture.Core.Source.CameraSettings settings)
		{
			var tcs = new TaskCompletionSource<bool> ();
			// The bool is always true and hidden behind the Task return type; SetResult throws if
			// the runnable runs more than once.
			ApplySettings (settings, new Runnable (() => tcs.SetResult (true)));
			return tcs.Task;
		}
	}
}
