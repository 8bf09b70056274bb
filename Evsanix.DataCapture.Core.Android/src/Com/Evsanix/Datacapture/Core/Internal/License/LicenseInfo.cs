/*
 * Managed peer for a Java license-info object, exposing its date and expiration through
 * non-virtual JNI calls. The static XAPeerMembers ties this type to the Java class named in its
 * Register attribute. The members below read the class handle and the managed peer type from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.DataCapture.Core.Internal.License
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/license/LicenseInfo", DoNotGenerateAcw=true)]
	public sealed partial class LicenseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances, and used for both the method lookups and the class handle.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/license/LicenseInfo", typeof (LicenseInfo));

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
		/// Instances only come from existing Java references; transfer tells the base class whether
		/// to take over that handle.
		/// </summary>
		internal LicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Java.Util.Date Date {
			[Register ("getDate", "()Ljava/util/Date;", "")]
			get {
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDate.()Ljava/util/Date;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// The Java side reports the expiration as the int value of the Expiration enum.
		public unsafe global::Evsanix.DataCapture.Core.License.Expiration Expiration {
			[Register ("getExpiration", "()I", "")]
			get {
				// The int is cast without a range check, so a value outside the enum still becomes
				// an Expiration.
				return (global::Evsanix.DataCapture.Core.License.Expiration) _members.InstanceMethods.InvokeNonvirtualInt32Method ("getExpiration.()I", this, null);
			}
		}
	}
}
