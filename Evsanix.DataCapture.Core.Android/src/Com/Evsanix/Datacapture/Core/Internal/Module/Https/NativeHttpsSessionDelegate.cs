/*
 * Binds the Java abstract class NativeHttpsSessionDelegate, which has a single callback,
 * didComplete, taking a NativeHttpsSession and a NativeHttpsTask. A managed subclass overrides
 * DidComplete. When Java invokes didComplete on that subclass's peer, the call passes through the
 * cached connector delegate into n_DidComplete, which resolves both arguments and calls the
 * override. NativeHttpsSessionDelegateInvoker covers the other direction: it wraps a Java-only
 * implementation and forwards DidComplete to it. The type is the value stored in and read from
 * NativeHttpsSession.Delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	/// <summary>
	/// No Java callable wrapper is produced for this type itself; the Java class is expected to
	/// exist already.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate", DoNotGenerateAcw=true)]
	public abstract class NativeHttpsSessionDelegate : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides who owns the incoming reference.
		/// </summary>
		protected NativeHttpsSessionDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the Java class and method IDs for this type. Each managed type keeps its own
		/// _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate", typeof (NativeHttpsSessionDelegate));

		/// <summary>
		/// Native delegate for didComplete. It stays null until first requested and is then reused
		/// for every call.
		/// </summary>
		static Delegate cb_didComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_;
#pragma warning disable 0169
		/// <summary>
		/// The connector handler named in DidComplete's Register attribute. _JniMarshal_PPLL_V is
		/// (env, this, object, object) with no return value.
		/// </summary>
		static Delegate GetDidComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_Handler ()
		{
			if (cb_didComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_ == null)
				cb_didComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DidComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_);
			return cb_didComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_;
		}

		/// <summary>
		/// Java-to-managed entry for didComplete. The receiver, session and task are all resolved
		/// with DoNotTransfer, since their references belong to the caller's frame. A zero handle
		/// for either argument reaches the override as null.
		/// </summary>
		static void n_DidComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DidComplete (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature fixes the argument order: the session first, then the task.
		/// </summary>
		[global::Android.Runtime.Register ("didComplete", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;)V", "GetDidComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_Handler")]
		public abstract void DidComplete (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask p1);

		/// <summary>
		/// Creates a new Java instance for a managed subclass constructed from C#.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHttpsSessionDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the object is being activated around an existing Java instance, a handle is
			// already present and no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// The runtime type is passed so a subclass gets an instance of its own Java class, not
			// of the abstract base.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs only after SetHandle, so the wrapper is bound to the Java object before
			// its constructor completes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Used when Java supplies a delegate implemented purely in Java, for example one read back
	/// from NativeHttpsSession.Delegate.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate", DoNotGenerateAcw=true)]
	internal class NativeHttpsSessionDelegateInvoker : NativeHttpsSessionDelegate {
		public NativeHttpsSessionDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Keyed to the invoker type so its method lookups stay separate from those of the abstract
		/// base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate", typeof (NativeHttpsSessionDelegateInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("didComplete", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;)V", "GetDidComplete_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSession_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsTask_Handler")]
		public override unsafe void DidComplete (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask p1)
		{
			const string __id = "didComplete.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;)V";
			// Two slots, filled in signature order: slot 0 is the session and slot 1 is the task.
			// A null for either is sent as a zero handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Both wrappers are kept alive until after the Java call, so neither handle is
			// released mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}

	}
}
