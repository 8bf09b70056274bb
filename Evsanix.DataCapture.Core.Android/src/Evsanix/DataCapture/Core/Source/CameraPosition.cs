/*
 * Exposes the three constants of a Java enum as static properties of a managed wrapper. Each
 * property reads the matching static field of the Java class through the shared member table and
 * wraps the reference it gets back. Nothing is cached in this class, so every read makes a new JNI
 * field lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/CameraPosition", DoNotGenerateAcw=true)]
	public sealed partial class CameraPosition : global::Java.Lang.Enum {
		/// <summary>
		/// Keyed by the Java class name; class_ref, ThresholdClass and the static field reads all
		/// resolve through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/CameraPosition", typeof (CameraPosition));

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
		/// Internal, so values come only from the static properties or from the runtime wrapping an
		/// existing Java reference; transfer states who owns that incoming handle.
		/// </summary>
		internal CameraPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("WORLD_FACING")]
		public static global::Evsanix.DataCapture.Core.Source.CameraPosition WorldFacing {
			get {
				// TransferLocalRef hands the local reference from the field read over to the
				// wrapper, which then owns its release.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.StaticFields.GetObjectValue ("WORLD_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("USER_FACING")]
		public static global::Evsanix.DataCapture.Core.Source.CameraPosition UserFacing {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.StaticFields.GetObjectValue ("USER_FACING.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UNSPECIFIED")]
		public static global::Evsanix.DataCapture.Core.Source.CameraPosition Unspecified {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraPosition> (_members.StaticFields.GetObjectValue ("UNSPECIFIED.Lcom/evsanix/datacapture/core/source/CameraPosition;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
