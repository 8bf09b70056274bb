/*
 * Holds a Java FilesystemInstance object as a managed reference, with no methods bound. The
 * abstract class carries the JNI class binding. FilesystemInstanceInvoker is the instantiable
 * subclass that lets the runtime wrap a reference coming from Java. Both cache member lookups per
 * type in their own _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar
{
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/FilesystemInstance", DoNotGenerateAcw=true)]
	public abstract partial class FilesystemInstance : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/FilesystemInstance", typeof (FilesystemInstance));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Adopts an existing Java reference. No Java object is created here.
		/// </summary>
		protected FilesystemInstance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/FilesystemInstance", DoNotGenerateAcw=true)]
	internal partial class FilesystemInstanceInvoker : FilesystemInstance {
		/// <summary>
		/// Same Java class as the base, but reports FilesystemInstanceInvoker as the managed peer
		/// type through the ThresholdType override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/FilesystemInstance", typeof (FilesystemInstanceInvoker));

		public FilesystemInstanceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
