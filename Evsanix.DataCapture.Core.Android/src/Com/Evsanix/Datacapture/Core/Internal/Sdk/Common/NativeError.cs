/*
 * Wraps a Java NativeError object so managed code can hold it and pass it around. The wrapper adds
 * no methods of its own. The abstract class holds the JNI class binding. NativeErrorInvoker is the
 * concrete subclass the runtime can create when a Java reference has to become a managed object,
 * since an abstract class cannot be constructed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/NativeError", DoNotGenerateAcw=true)]
	public abstract partial class NativeError : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class and its member IDs once for this type and keeps them. Every
		/// property below reads from this cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/NativeError", typeof (NativeError));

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
		/// Wraps a reference that already exists in Java rather than creating a Java object. The
		/// transfer argument says whether the wrapper takes over that reference or makes its own.
		/// </summary>
		protected NativeError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/NativeError", DoNotGenerateAcw=true)]
	internal partial class NativeErrorInvoker : NativeError {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/NativeError", typeof (NativeErrorInvoker));

		public NativeErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
