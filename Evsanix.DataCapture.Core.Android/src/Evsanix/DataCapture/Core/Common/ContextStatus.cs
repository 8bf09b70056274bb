/*
 * Read-only wrapper over a Java ContextStatus object. It exposes an integer code, a message and a
 * validity flag, each fetched from Java through JNI on every property read, with no caching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/ContextStatus", DoNotGenerateAcw=true)]
	public sealed partial class ContextStatus : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/ContextStatus", typeof (ContextStatus));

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

		internal ContextStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Code {
			[Register ("getCode", "()I", "")]
			get {
				// Returns the Java int as-is. This code gives no meaning to particular values.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCode.()I", this, null);
			}
		}

		public unsafe string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				// Converted to a managed string and the local reference released. A Java null
				// comes back as a null string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Valid {
			[Register ("isValid", "()Z", "")]
			get {
				// Bound to the Java method isValid, so the property is named Valid rather than
				// IsValid.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}
	}
}
