/*
 * Read-only view of a Java EncodingRange object that exposes an IANA encoding name and two integer
 * indices. Nothing is cached. Every property read makes its own JNI call, so values reflect the
 * Java object at the time of the read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Buffer
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/buffer/EncodingRange", DoNotGenerateAcw=true)]
	public sealed partial class EncodingRange : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/buffer/EncodingRange", typeof (EncodingRange));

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

		internal EncodingRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		public unsafe string IanaName {
			[Register ("getIanaName", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java String into a managed string. With
				// TransferLocalRef the local reference is released afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIanaName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe int StartIndex {
			[Register ("getStartIndex", "()I", "")]
			get {
				// Returned exactly as Java reports it. This code does not check it against
				// EndIndex or against any buffer length.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStartIndex.()I", this, null);
			}
		}

		public unsafe int EndIndex {
			[Register ("getEndIndex", "()I", "")]
			get {
				// Read through a separate JNI call from StartIndex, so reading both costs two
				// calls into Java.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getEndIndex.()I", this, null);
			}
		}
	}
}
