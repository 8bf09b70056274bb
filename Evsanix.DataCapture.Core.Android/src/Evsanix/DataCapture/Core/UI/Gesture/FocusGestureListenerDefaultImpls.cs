/*
 * Exposes, as a .NET static method, the Java static helper that holds the default body of the
 * focus listener's onFocusGesture callback. The call is sent straight to that Java class through
 * the shared peer-member table. The listener itself travels as the first argument, because the
 * Java helper is static and has no receiver of its own. No public constructor exists, so instances
 * only arise when the runtime wraps an existing Java handle.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;
	using Evsanix.DataCapture.Core.Common.Geometry;

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class FocusGestureListenerDefaultImpls : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener$DefaultImpls", typeof (FocusGestureListenerDefaultImpls));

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
		/// Wraps an existing Java reference, and the transfer flag says who owns it; nothing new is
		/// created on the Java side.
		/// </summary>
		internal FocusGestureListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[global::Android.Runtime.Register ("onFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
		public unsafe static void OnFocusGesture (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener _this, global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point)
		{
			const string __id = "onFocusGesture.(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
			// Three stack slots are needed: the listener, the gesture and the point, in the order
			// of the Java signature above. A null argument becomes IntPtr.Zero, which arrives in
			// Java as null.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((focusGesture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) focusGesture).Handle);
			__args [2] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// The raw handles were copied into the argument array, so these calls keep the managed
			// wrappers reachable until the Java call returns; without them a collection could
			// release a handle while Java still uses it.
			global::System.GC.KeepAlive (_this);
			global::System.GC.KeepAlive (focusGesture);
			global::System.GC.KeepAlive (point);
		}
		
	}
}
