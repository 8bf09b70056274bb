/*
 * Wraps a Java location selection defined by a radius. Create passes a FloatWithUnit to a static
 * Java factory and wraps the returned Java object. The Radius property reads the value back
 * through a JNI call on every access. The constructor is internal, so managed code gets instances
 * only from Create or from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Area
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/area/RadiusLocationSelection", DoNotGenerateAcw=true)]
	public sealed partial class RadiusLocationSelection : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Area.ILocationSelection {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/area/RadiusLocationSelection", typeof (RadiusLocationSelection));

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

		internal RadiusLocationSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The key string is the Java method name and JNI signature joined by a dot. It has to
		/// match the Java declaration exactly or the method lookup fails.
		/// </summary>
		[Register ("create", "(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/area/RadiusLocationSelection;", "")]
		public static unsafe global::Evsanix.DataCapture.Core.Area.RadiusLocationSelection Create (global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit radius)
		{
			// One stack-allocated slot for the single argument. It is freed when the method
			// returns, so no heap buffer is created per call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null radius is sent as IntPtr.Zero, which Java receives as null. Whatever the
			// factory does with null is decided on the Java side.
			__args [0] = new JniArgumentValue ((radius == null) ? IntPtr.Zero : ((global::Java.Lang.Object) radius).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it, so no local reference is left behind per call.
			var __ret = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Area.RadiusLocationSelection> (_members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/area/RadiusLocationSelection;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps radius reachable until after the JNI call. Without this, the collector could
			// finalize it and release its Java reference while Java is still using the handle.
			global::System.GC.KeepAlive (radius);
			return __ret;
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit Radius {
			[Register ("getRadius", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "")]
			get {
				// Uses a non-virtual call, which fits a sealed type. Each read makes a new JNI
				// call and wraps the result, so hold the returned object when it is needed more
				// than once.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRadius.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
