/*
 * Wraps a Java enum type so that its constants can be held in managed code. No constants or
 * methods are bound here, only the class binding that the Java.Lang.Enum base needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameterKey", DoNotGenerateAcw=true)]
	public sealed partial class NativeCameraCaptureParameterKey : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraCaptureParameterKey", typeof (NativeCameraCaptureParameterKey));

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
		/// Internal on a sealed type, so callers cannot create new keys. They can only receive
		/// wrappers around constants that already exist in Java.
		/// </summary>
		internal NativeCameraCaptureParameterKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
