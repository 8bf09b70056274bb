/*
 * Exposes static Java methods on Quadrilateral values to C#. There is a getter for a Quadrilateral
 * constant, RotatedDegrees taking a quadrilateral, a pivot point and an int angle, and Scaled
 * taking a quadrilateral and a float factor. Each call packs its arguments into a stack array,
 * invokes the static Java method through _members, and wraps the returned reference as a managed
 * Quadrilateral. Object arguments are kept reachable until Java returns, and the computation
 * itself runs on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='QuadrilateralUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/common/geometry/QuadrilateralUtilsKt", DoNotGenerateAcw=true)]
	public sealed class QuadrilateralUtilsKt : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='QuadrilateralUtilsKt']/method[@name='getQUADRILATERAL_ZERO' and count(parameter)=0]"
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral QUADRILATERAL_ZERO {
			[Register ("getQUADRILATERAL_ZERO", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
			get {
				const string __id = "getQUADRILATERAL_ZERO.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
				// Read from Java on every access; no managed copy is kept.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='QuadrilateralUtilsKt']/method[@name='rotatedDegrees' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.Point'] and parameter[3][@type='int']]"
		[Register ("rotatedDegrees", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Point;I)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral RotatedDegrees (global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral obj, global::Evsanix.DataCapture.Core.Common.Geometry.Point pivot, int degrees)
		{
			const string __id = "rotatedDegrees.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;Lcom/evsanix/datacapture/core/common/geometry/Point;I)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null obj or pivot is sent as a Java null. This wrapper does not check them, so
				// any null handling is up to the Java method.
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (pivot == null ? IntPtr.Zero : ((global::Java.Lang.Object) pivot).Handle);
				// degrees is passed as a 32-bit Java int exactly as given; for example, 450 stays
				// 450, because no range is applied here.
				__args [2] = new JniArgumentValue (degrees);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the new local reference and releases it; a null return maps to null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both object arguments stay reachable until after the call, so their handles
				// remain valid while Java reads them.
				GC.KeepAlive (obj);
				GC.KeepAlive (pivot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.geometry']/class[@name='QuadrilateralUtilsKt']/method[@name='scaled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.Quadrilateral'] and parameter[2][@type='float']]"
		[Register ("scaled", "(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;F)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
		public unsafe static global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral Scaled (global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral obj, float scale)
		{
			const string __id = "scaled.(Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;F)Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// scale is sent as a Java float with no check here, so values such as 0 or a
				// negative number reach Java unchanged.
				__args [1] = new JniArgumentValue (scale);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only obj needs to stay alive; the float argument was copied into the argument
				// array.
				GC.KeepAlive (obj);
			}
		}

		/// <summary>
		/// JNI class handle for this type, taken from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Only wraps an existing Java reference. Every useful member is static, so managed code
		/// has no need for instances.
		/// </summary>
		internal QuadrilateralUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/geometry/QuadrilateralUtilsKt", typeof (QuadrilateralUtilsKt));
	}
}
