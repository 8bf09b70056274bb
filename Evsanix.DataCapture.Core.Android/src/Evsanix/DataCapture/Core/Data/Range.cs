/*
 * Describes an integer range with a step by wrapping a Java object made from a minimum, a maximum
 * and a step. The constructor sends the three ints to Java, and each getter reads one back over
 * JNI. For Range(0, 100, 5), the Java constructor receives 0, 100 and 5 in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Data
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/data/Range", DoNotGenerateAcw=true)]
	public sealed partial class Range : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/data/Range", typeof (Range));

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

		internal Range (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(III)V", "")]
		public unsafe Range (int minimum, int maximum, int step) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A bound handle means the Java object already exists, so making another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Slots follow the (III) signature: minimum, maximum, step. Nothing on this side
			// checks that minimum is at most maximum or that step is positive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (minimum);
			__args [1] = new JniArgumentValue (maximum);
			__args [2] = new JniArgumentValue (step);
			var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
		}

		public unsafe int Minimum {
			[Register ("getMinimum", "()I", "")]
			get {
				// Each getter is a single JNI int call, and its value is not cached.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinimum.()I", this, null);
			}
		}

		public unsafe int Maximum {
			[Register ("getMaximum", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMaximum.()I", this, null);
			}
		}

		public unsafe int Step {
			[Register ("getStep", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getStep.()I", this, null);
			}
		}
	}
}
