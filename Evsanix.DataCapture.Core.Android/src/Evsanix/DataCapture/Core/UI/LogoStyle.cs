/*
 * Exposes the two constants of a Java enum as static managed properties. Each getter reads the
 * Java static field by name and signature and wraps it; no instance is created any other way
 * except by the runtime wrapping an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/LogoStyle", DoNotGenerateAcw=true)]
	public sealed partial class LogoStyle : global::Java.Lang.Enum {
		/// <summary>
		/// All lookups for this enum go through this per-class table, built once for the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/LogoStyle", typeof (LogoStyle));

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
		/// Internal: callers get values only from Minimal or Extended.
		/// </summary>
		internal LogoStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("MINIMAL")]
		public static global::Evsanix.DataCapture.Core.UI.LogoStyle Minimal {
			get {
				// Every access performs a fresh static field read through JNI; cache the value if
				// it is read in a tight loop.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (_members.StaticFields.GetObjectValue ("MINIMAL.Lcom/evsanix/datacapture/core/ui/LogoStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EXTENDED")]
		public static global::Evsanix.DataCapture.Core.UI.LogoStyle Extended {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.LogoStyle> (_members.StaticFields.GetObjectValue ("EXTENDED.Lcom/evsanix/datacapture/core/ui/LogoStyle;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
