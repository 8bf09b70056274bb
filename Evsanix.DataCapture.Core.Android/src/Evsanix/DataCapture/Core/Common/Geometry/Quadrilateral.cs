/*
 * Describes a four-cornered shape by wrapping a Java object built from four Point values. The
 * corners go clockwise from the top left: top left, top right, bottom right, bottom left. The
 * constructor forwards the corners' Java handles in that order, and each getter fetches one corner
 * as a Point. Corners are plain Points without units, so the shape lives in whatever coordinate
 * space its points were made in.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Geometry
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", DoNotGenerateAcw=true)]
	public sealed partial class Quadrilateral : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/geometry/Quadrilateral", typeof (Quadrilateral));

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
		/// Lets the runtime wrap a Java quadrilateral, such as one returned by another Java call,
		/// without building a new one.
		/// </summary>
		internal Quadrilateral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", "")]
		public unsafe Quadrilateral (global::Evsanix.DataCapture.Core.Common.Geometry.Point topLeft, global::Evsanix.DataCapture.Core.Common.Geometry.Point topRight, global::Evsanix.DataCapture.Core.Common.Geometry.Point bottomRight, global::Evsanix.DataCapture.Core.Common.Geometry.Point bottomLeft) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java object is bound, so a second
			// construction is skipped.
			if (Handle != IntPtr.Zero)
				return;
			// The slot order is the argument order, which goes around the shape rather than row by
			// row. For a rectangle, passing bottomLeft third instead of fourth makes the edges
			// cross.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null corner is sent as a null reference, and nothing on this side rejects it.
			__args [0] = new JniArgumentValue ((topLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topLeft).Handle);
			__args [1] = new JniArgumentValue ((topRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) topRight).Handle);
			__args [2] = new JniArgumentValue ((bottomRight == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomRight).Handle);
			__args [3] = new JniArgumentValue ((bottomLeft == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bottomLeft).Handle);
			// StartCreateInstance and FinishCreateInstance bracket SetHandle. This way the wrapper
			// holds the new Java object, and owns its local reference, before construction
			// completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;Lcom/evsanix/datacapture/core/common/geometry/Point;)V", this, __args);
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point TopLeft {
			[Register ("getTopLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				// Every read is a new JNI call. GetObject takes the returned local reference and
				// yields a Point wrapper, or null if Java returned null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTopLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point TopRight {
			[Register ("getTopRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTopRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point BottomRight {
			[Register ("getBottomRight", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				// BottomRight is the third corner given to the constructor, not the fourth,
				// because the order is clockwise rather than reading order.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBottomRight.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.Point BottomLeft {
			[Register ("getBottomLeft", "()Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.Point> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBottomLeft.()Lcom/evsanix/datacapture/core/common/geometry/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
