/*
 * Binds a Java class to a managed type that has no callable members, only JNI peer plumbing.
 * Instances can only come from wrapping an existing Java reference through the internal
 * constructor. _members resolves the class by the JNI name given in the Register attribute.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/AssetResourceLoaderKt", DoNotGenerateAcw=true)]
	public sealed class AssetResourceLoaderKt : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal AssetResourceLoaderKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/AssetResourceLoaderKt", typeof (AssetResourceLoaderKt));
	}
}
