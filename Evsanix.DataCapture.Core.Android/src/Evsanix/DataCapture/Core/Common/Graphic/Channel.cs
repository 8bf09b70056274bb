/*
 * Exposes seven constants of a Java enum of image channels as static properties named Y, U, V, R,
 * G, B and A. Each property reads the matching Java static field through the shared JNI member
 * table on every access and wraps the returned reference. No constant is cached on the managed
 * side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Graphic
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/graphic/Channel", DoNotGenerateAcw=true)]
	public sealed partial class Channel : global::Java.Lang.Enum {
		/// <summary>
		/// Keyed by the Java enum's class path, and every static field lookup below resolves
		/// against this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/Channel", typeof (Channel));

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
		/// Only the runtime creates these wrappers, from existing Java enum values, so managed code
		/// cannot make a new channel.
		/// </summary>
		internal Channel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("Y")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel Y {
			get {
				// The field name and its type descriptor together identify the static field. A
				// mismatch with the Java enum fails at the first read.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("Y.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("U")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel U {
			get {
				// Follows the same pattern as Y, with one JNI static field read per access.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("U.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("V")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel V {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("V.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("R")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel R {
			get {
				// R, G, B and A are looked up exactly like Y, U and V. The property name, the
				// Register name and the field string must all agree.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("R.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("G")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel G {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("G.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("B")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel B {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("A")]
		public static global::Evsanix.DataCapture.Core.Common.Graphic.Channel A {
			get {
				// This is the last constant exposed. A Java value outside these seven could still
				// come back from other calls, but it has no property here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Graphic.Channel> (_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/core/common/graphic/Channel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
