/*
 * Concrete wrapper for Java session objects whose class has no managed subclass, such as those
 * Create may return. Every abstract member is overridden to call the same-named Java method on the
 * wrapped reference through a private _members table. Calls use virtual dispatch, so the Java
 * class's own code runs. Object arguments are passed as borrowed handles kept alive for the call,
 * and returned objects are wrapped as managed peers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// <para>An abstract sequence frame save session.</para>
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession", DoNotGenerateAcw=true)]
	internal class NativeSequenceFrameSaveSessionInvoker : NativeSequenceFrameSaveSession {

		/// <summary>
		/// Takes an existing Java reference and its ownership mode; this type never creates Java
		/// objects itself.
		/// </summary>
		public NativeSequenceFrameSaveSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Lookup table bound to the Java session class and this invoker type. It shadows the base
		/// table, so calls made here resolve methods against this type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession", typeof (NativeSequenceFrameSaveSessionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, matching the table that JniPeerMembers returns.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsCollectingFrames {
#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
			[Register ("isCollectingFrames", "()Z", "GetIsCollectingFramesHandler")]
			get {
				// Calls the Java getter virtually with no arguments and returns its boolean result
				// directly.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isCollectingFrames.()Z", this, null);
			}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		}

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0)
		{
			// One slot, for the listener reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", this, __args);
			// Keeps the listener's managed wrapper alive until Java has returned, so its borrowed
			// handle stays valid.
			global::System.GC.KeepAlive (p0);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("addToContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void AddToContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same pattern as AddListenerAsync, with the context reference as the only argument.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addToContext.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("asFrameSaveSession", "()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;", "GetAsFrameSaveSessionHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession AsFrameSaveSession ()
		{
			// The Java method returns a local reference owned by this frame.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("asFrameSaveSession.()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;", this, null);
			// GetObject takes ownership of that reference and frees it, returning the existing
			// peer or a new wrapper. A null result comes back as null despite the declared type.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public override unsafe bool Empty ()
		{
			// No arguments are needed, so null is passed instead of an argument array.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("empty.()Z", this, null);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("flushPendingTasks", "()V", "GetFlushPendingTasksHandler")]
		public override unsafe void FlushPendingTasks ()
		{
			// Calls flushPendingTasks on the Java object and returns once the Java call returns.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("flushPendingTasks.()V", this, null);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("removeFromContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void RemoveFromContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeFromContext.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Like AddListenerAsync but targets removeListenerAsync. The same keep-alive rule
			// applies to the listener.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("start", "()V", "GetStartHandler")]
		public override unsafe void Start ()
		{
			// Calls Java start virtually with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("start.()V", this, null);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981

#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("stop", "()V", "GetStopHandler")]
		public override unsafe void Stop ()
		{
			// Calls Java stop virtually with no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("stop.()V", this, null);
		}
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
	}
}
