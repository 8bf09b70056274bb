/*
 * Binds a Java enum so its values can travel through managed code as typed references. No
 * constants or methods are exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind", DoNotGenerateAcw=true)]
	public sealed partial class ProxyGetterKind : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/tools/internal/sdk/ProxyGetterKind", typeof (ProxyGetterKind));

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
		/// Sealed with an internal constructor, so only existing Java constants are ever wrapped.
		/// No new values can be made from managed code.
		/// </summary>
		internal ProxyGetterKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
