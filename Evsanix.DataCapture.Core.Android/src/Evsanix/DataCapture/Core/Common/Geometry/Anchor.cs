/*
 * Exposes the nine constants of a Java Anchor enum, a three-by-three grid of top, center and
 * bottom rows crossed with left, center and right columns, as static managed properties. Each
 * property reads the matching Java static field through JNI and wraps the result. No value is
 * cached, so every access makes a fresh JNI call. Because the class is sealed and its constructor
 * internal, the only Anchor values that exist are these Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Anchor", DoNotGenerateAcw=true)]
	public sealed partial class Anchor : global::Java.Lang.Enum {
		/// <summary>
		/// Caches the enum's Java class so the static field lookups below do not resolve the class
		/// again on each access.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Anchor", typeof (Anchor));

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
		/// Internal, so code outside this assembly cannot wrap arbitrary references as an Anchor.
		/// Values come only through the static properties or from Java.
		/// </summary>
		internal Anchor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register name has to match the Java field name exactly. It ties the property to that
		/// static field.
		/// </summary>
		[Register ("TOP_LEFT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor TopLeft {
			get {
				// The key is the field name, a dot, and the JNI type descriptor of the field.
				// Either part being wrong makes the lookup fail at run time. TransferLocalRef
				// releases the local reference after wrapping.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("TOP_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_CENTER")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor TopCenter {
			get {
				// Same lookup pattern as TopLeft, reading TOP_CENTER. A new wrapper may be
				// produced each time, so compare with Equals rather than relying on reference
				// equality.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("TOP_CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_RIGHT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor TopRight {
			get {
				// Reads TOP_RIGHT. Repeated use in a hot path costs one JNI field read per access,
				// so callers can store the value once.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("TOP_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CENTER_LEFT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor CenterLeft {
			get {
				// Reads CENTER_LEFT, the middle row at the left edge.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("CENTER_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CENTER")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor Center {
			get {
				// Reads CENTER, the only constant without a row or column prefix in its field
				// name.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CENTER_RIGHT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor CenterRight {
			get {
				// Reads CENTER_RIGHT, the middle row at the right edge.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("CENTER_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTTOM_LEFT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor BottomLeft {
			get {
				// Reads BOTTOM_LEFT. Name and ordinal come from the Java.Lang.Enum base, not from
				// this class.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("BOTTOM_LEFT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTTOM_CENTER")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor BottomCenter {
			get {
				// Reads BOTTOM_CENTER, the bottom row in the middle column.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("BOTTOM_CENTER.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOTTOM_RIGHT")]
		public static global::Evsanix.DataCapture.Core.Common.Geometry.Anchor BottomRight {
			get {
				// Reads BOTTOM_RIGHT, the last of the nine grid positions.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Anchor> (_members.StaticFields.GetObjectValue ("BOTTOM_RIGHT.Lcom/evsanix/datacapture/core/common/geometry/Anchor;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
