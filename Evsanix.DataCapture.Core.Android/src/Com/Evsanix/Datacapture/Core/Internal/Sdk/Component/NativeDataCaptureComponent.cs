/*
 * Gives managed code a typed handle on a Java NativeDataCaptureComponent object without exposing
 * any of its members. Both classes bind the same Java class. Callers see the abstract type.
 * NativeDataCaptureComponentInvoker is the subclass the runtime can actually create when it wraps
 * an incoming Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Component
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", DoNotGenerateAcw=true)]
	public abstract partial class NativeDataCaptureComponent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", typeof (NativeDataCaptureComponent));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this peer
		/// binds. The Java.Lang.Object base uses them to tell a plain wrapper from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses such as the invoker can wrap a Java reference. With
		/// transfer, the wrapper either adopts the given reference or duplicates it.
		/// </summary>
		protected NativeDataCaptureComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", DoNotGenerateAcw=true)]
	internal partial class NativeDataCaptureComponentInvoker : NativeDataCaptureComponent {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/component/NativeDataCaptureComponent", typeof (NativeDataCaptureComponentInvoker));

		public NativeDataCaptureComponentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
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
