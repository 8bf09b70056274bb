/*
 * Maps the four constants of a Java enum to static managed properties. Every getter fetches its
 * static field from the Java class by name and type signature through the member table, then wraps
 * the result. Because the class is sealed and its wrapping constructor is internal, these getters,
 * together with the runtime's own wrapping, are the only sources of instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FocusGestureStrategy", DoNotGenerateAcw=true)]
	public sealed partial class FocusGestureStrategy : global::Java.Lang.Enum {
		/// <summary>
		/// One table per class, built from the Java class name; a wrong name here would make every
		/// field read below fail at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FocusGestureStrategy", typeof (FocusGestureStrategy));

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
		/// Used when an existing Java reference has to be presented as this managed type.
		/// </summary>
		internal FocusGestureStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("NONE")]
		public static global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy None {
			get {
				// Same pattern as the other constants: field read, then the local reference is
				// handed to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MANUAL")]
		public static global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy Manual {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy> (_members.StaticFields.GetObjectValue ("MANUAL.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MANUAL_UNTIL_CAPTURE")]
		public static global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy ManualUntilCapture {
			get {
				// The lookup string is the Java field name, a dot, then the field's JNI type
				// signature; both parts must match the Java class exactly or the read fails.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy> (_members.StaticFields.GetObjectValue ("MANUAL_UNTIL_CAPTURE.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUTO_ON_LOCATION")]
		public static global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy AutoOnLocation {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy> (_members.StaticFields.GetObjectValue ("AUTO_ON_LOCATION.Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
