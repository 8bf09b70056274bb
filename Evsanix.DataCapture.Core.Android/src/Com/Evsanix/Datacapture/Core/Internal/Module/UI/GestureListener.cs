/*
 * Managed peer for an abstract Java listener class with no callbacks exposed here, paired with an
 * invoker subclass the runtime can instantiate for Java references of that type. Both register the
 * same Java class name, each with its own XAPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/GestureListener", DoNotGenerateAcw=true)]
	public abstract partial class GestureListener : global::Java.Lang.Object {
		/// <summary>
		/// Binds JNI lookups and the class handle to the Java class named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/GestureListener", typeof (GestureListener));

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
		/// Protected, so only subclasses such as the invoker can wrap an existing Java reference.
		/// </summary>
		protected GestureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/GestureListener", DoNotGenerateAcw=true)]
	internal partial class GestureListenerInvoker : GestureListener {
		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType reports the concrete wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/GestureListener", typeof (GestureListenerInvoker));

		/// <summary>
		/// Handle-and-ownership constructor the runtime uses when it wraps a Java reference.
		/// </summary>
		public GestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
