/*
 * Wraps a Java object that pairs a size with an aspect float. Managed code receives it from Java
 * rather than creating it, since only the handle-taking constructor exists. Size comes back as a
 * FloatWithUnit wrapper while Aspect is a bare float, so only the size carries a unit.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", DoNotGenerateAcw=true)]
	public sealed partial class SizeWithAspect : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/SizeWithAspect", typeof (SizeWithAspect));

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

		internal SizeWithAspect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Size {
			[Register ("getSize", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				// Each read is a fresh JNI call, and GetObject wraps the returned local reference
				// as a FloatWithUnit.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSize.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe float Aspect {
			[Register ("getAspect", "()F", "")]
			get {
				// Read straight from the Java getter as a float, with no range check on this side.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAspect.()F", this, null);
			}
		}
	}
}
