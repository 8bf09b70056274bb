/*
 * Managed peer for an abstract Java class with no members exposed here, paired with an invoker
 * subclass that the runtime can instantiate for Java references of that type. Both register the
 * same Java class, each with its own XAPeerMembers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", DoNotGenerateAcw=true)]
	public abstract partial class NativeDate : global::Java.Lang.Object {
		/// <summary>
		/// Binds JNI lookups and the class handle to the Java class named in the Register
		/// attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", typeof (NativeDate));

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
		protected NativeDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", DoNotGenerateAcw=true)]
	internal partial class NativeDateInvoker : NativeDate {
		/// <summary>
		/// Keyed to the invoker type, so ManagedPeerType reports the concrete wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/common/date/NativeDate", typeof (NativeDateInvoker));

		public NativeDateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoker reports its own managed type but keeps the inherited ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
