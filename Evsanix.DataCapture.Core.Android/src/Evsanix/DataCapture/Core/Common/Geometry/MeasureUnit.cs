/*
 * Exposes the three constants of a Java enum of measure units as static properties, which
 * FloatWithUnit uses to say what its float means. Nothing is cached: each property reads the Java
 * static field through the shared JNI member table and wraps the result.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/MeasureUnit", DoNotGenerateAcw=true)]
	public sealed partial class MeasureUnit : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/MeasureUnit", typeof (MeasureUnit));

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
		/// Only the runtime makes these wrappers, from existing Java enum values, so managed code
		/// cannot create a new unit.
		/// </summary>
		internal MeasureUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("DIP")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit Dip {
			get {
				// Reads the static field by name and type descriptor on every access. The field
				// string must match the Java enum constant exactly.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit> (_members.StaticFields.GetObjectValue ("DIP.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PIXEL")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit Pixel {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit> (_members.StaticFields.GetObjectValue ("PIXEL.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRACTION")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit Fraction {
			get {
				// Uses the same lookup as the other two. A unit not listed here cannot be named
				// from managed code, though a getter elsewhere could still return one from Java.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit> (_members.StaticFields.GetObjectValue ("FRACTION.Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
