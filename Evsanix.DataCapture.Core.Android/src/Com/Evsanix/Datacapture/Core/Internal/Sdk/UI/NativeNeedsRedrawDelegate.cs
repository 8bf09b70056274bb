/*
 * Wraps a Java NativeNeedsRedrawDelegate object so managed code can store and pass it, though no
 * methods are exposed. The abstract class is the public face. NativeNeedsRedrawDelegateInvoker is
 * the concrete type used when a Java reference to this class must become a managed object. Each
 * type has its own member cache bound to the same Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate", DoNotGenerateAcw=true)]
	public abstract partial class NativeNeedsRedrawDelegate : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class handle. class_ref and ThresholdClass both return that handle
		/// rather than resolving the class again.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate", typeof (NativeNeedsRedrawDelegate));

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

		protected NativeNeedsRedrawDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate", DoNotGenerateAcw=true)]
	internal partial class NativeNeedsRedrawDelegateInvoker : NativeNeedsRedrawDelegate {
		/// <summary>
		/// A separate cache keyed to the invoker's managed type. ManagedPeerType then reports
		/// NativeNeedsRedrawDelegateInvoker, while the Java class stays the same.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/NativeNeedsRedrawDelegate", typeof (NativeNeedsRedrawDelegateInvoker));

		public NativeNeedsRedrawDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
