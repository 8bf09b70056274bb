/*
 * Mirrors a Java enum of four device orientations as static managed properties. Each property
 * fetches the matching static field from the Java class through the member table and returns it
 * wrapped, taking ownership of the local reference. The class is sealed with an internal
 * constructor, so these properties and the runtime's own wrapping are the only ways to obtain a
 * value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Orientation
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", DoNotGenerateAcw=true)]
	public sealed partial class DeviceOrientation : global::Java.Lang.Enum {
		/// <summary>
		/// Built once from the Java class name; class_ref, ThresholdClass and the field reads all
		/// depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/orientation/DeviceOrientation", typeof (DeviceOrientation));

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
		/// Used by the runtime to present an existing Java enum reference as this type.
		/// </summary>
		internal DeviceOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("PORTRAIT")]
		public static global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation Portrait {
			get {
				// The field string is the constant's name followed by its JNI type signature; both
				// must match the Java declaration exactly.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PORTRAIT_UPSIDE_DOWN")]
		public static global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation PortraitUpsideDown {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation> (_members.StaticFields.GetObjectValue ("PORTRAIT_UPSIDE_DOWN.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LANDSCAPE_RIGHT")]
		public static global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation LandscapeRight {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation> (_members.StaticFields.GetObjectValue ("LANDSCAPE_RIGHT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LANDSCAPE_LEFT")]
		public static global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation LandscapeLeft {
			get {
				// Like the others, this reads the field on every access; nothing is cached in this
				// class.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Orientation.DeviceOrientation> (_members.StaticFields.GetObjectValue ("LANDSCAPE_LEFT.Lcom/evsanix/datacapture/core/ui/orientation/DeviceOrientation;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
