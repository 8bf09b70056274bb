/*
 * Makes the Java class com/evsanix/internal/sdk/bar/Filesystem usable from .NET as an abstract
 * peer type. Every JNI lookup goes through the shared static _members table, and the single static
 * method hands a FilesystemInstance to the Java side's static setInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar {
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/Filesystem", DoNotGenerateAcw=true)]
	public abstract partial class Filesystem : global::Java.Lang.Object {
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Filesystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Filesystem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets its own Java counterpart
			// constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed over to this peer before FinishCreateInstance runs
			// the Java no-argument constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.RegisterAttribute ("setInstance", "(Lcom/evsanix/internal/sdk/bar/FilesystemInstance;)V", "")]
		public unsafe static void SetInstance (global::Com.Evsanix.Internal.Sdk.Bar.FilesystemInstance? fileSystem)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as IntPtr.Zero, which Java receives as null; it does not
			// throw.
			__args [0] = new JniArgumentValue ((fileSystem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fileSystem).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setInstance.(Lcom/evsanix/internal/sdk/bar/FilesystemInstance;)V", __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/Filesystem", typeof (Filesystem));
	}
}
