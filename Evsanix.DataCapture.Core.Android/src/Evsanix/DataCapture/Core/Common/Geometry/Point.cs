/*
 * Holds a plain pair of floats by wrapping a Java point object. Unlike PointWithUnit it has no
 * unit, so its coordinates mean whatever the caller's context gives them. The constructor sends
 * both floats to Java and the two getters read them back over JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Point", DoNotGenerateAcw=true)]
	public sealed partial class Point : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Point", typeof (Point));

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

		internal Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(FF)V", "")]
		public unsafe Point (float x, float y) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;
			// x goes in slot 0 and y in slot 1 to match the (FF) signature, so for Point(3, 4) the
			// Java constructor receives 3 then 4.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		public unsafe float X {
			[Register ("getX", "()F", "")]
			get {
				// Each coordinate read is one JNI float call, and neither value is cached here.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getX.()F", this, null);
			}
		}

		public unsafe float Y {
			[Register ("getY", "()F", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getY.()F", this, null);
			}
		}
	}
}
