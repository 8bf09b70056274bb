/*
 * Pairs a float with a measure unit by wrapping a Java object of that shape, so managed code can
 * build one and read both parts back. No data is held in managed fields. The constructor and both
 * getters go through one static JNI member table, which finds the Java class by name and caches
 * the method lookups they use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", DoNotGenerateAcw=true)]
	public sealed partial class FloatWithUnit : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class path. If this string and the Java class stop matching, every
		/// call below fails when it is first used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/FloatWithUnit", typeof (FloatWithUnit));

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

		internal FloatWithUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", "")]
		public unsafe FloatWithUnit (float value, global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit unit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this wrapper, so
			// returning here avoids making a second one.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			// A null unit crosses as a null JNI reference, and the Java constructor decides
			// whether to accept it.
			__args [1] = new JniArgumentValue ((unit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unit).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FLcom/evsanix/datacapture/core/common/geometry/MeasureUnit;)V", this, __args);
		}

		public unsafe float Value {
			[Register ("getValue", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getValue.()F", this, null);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit Unit {
			[Register ("getUnit", "()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", "")]
			get {
				// TransferLocalRef hands the returned local reference to GetObject, which supplies
				// the managed MeasureUnit for it. Each read is a new JNI call with nothing cached
				// on this side.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUnit.()Lcom/evsanix/datacapture/core/common/geometry/MeasureUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
