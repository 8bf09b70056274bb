/*
 * Managed wrapper for a Java NativeBitmapInfo object. It exposes no members, so it serves only to
 * hold such references and pass them along from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo", DoNotGenerateAcw=true)]
	public abstract partial class NativeBitmapInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapInfo", typeof (NativeBitmapInfo));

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
		/// Protected, so instances come only from subclasses that wrap a reference already existing
		/// in Java. The transfer argument decides whether that reference is taken over or
		/// duplicated.
		/// </summary>
		protected NativeBitmapInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
