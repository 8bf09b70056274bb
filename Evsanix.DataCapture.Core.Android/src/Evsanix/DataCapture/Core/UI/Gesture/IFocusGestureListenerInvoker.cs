/*
 * Wraps any Java object that implements the focus gesture listener interface so that .NET code can
 * call it as an IFocusGestureListener. This is the usual route when Java hands a listener to .NET
 * without a managed peer. The constructor rejects handles of the wrong type and keeps a global
 * reference to the object's runtime class. OnFocusGesture resolves its method ID on that class
 * once, then makes a virtual JNI call. The static callback pieces cover the opposite direction,
 * turning Java's onFocusGesture calls into calls on a managed listener. Dispose releases the class
 * reference, so the wrapper cannot be used afterward.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;
	using Evsanix.DataCapture.Core.Common.Geometry;

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", DoNotGenerateAcw=true)]
	internal class IFocusGestureListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/FocusGestureListener", typeof (IFocusGestureListenerInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the concrete class held in class_ref rather than the interface, matching the class
		/// on which the method ID is looked up.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the Java listener interface is rejected with InvalidCastException and never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.FocusGestureListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and zeroes it, so repeated disposal is harmless,
		/// and then lets the base class release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class is fetched as a local reference and kept as a global reference, so it outlives
		/// the current JNI frame; the temporary local reference is freed right after.
		/// </summary>
		public IFocusGestureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates one cached marshaling delegate for Java's two-argument onFocusGesture
		/// callback, with argument pattern pointer, pointer, object, object.
		/// </summary>
		static Delegate GetOnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// Java's references to the gesture and the point are wrapped with DoNotTransfer, so the
		/// caller keeps ownership. The call then goes to the managed listener's OnFocusGesture, the
		/// same pair of values that FocusGestureEventArgs carries.
		/// </summary>
		static void n_OnFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_focusGesture, IntPtr native_point)
		{
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (native_focusGesture, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.OnFocusGesture (focusGesture, point);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance; while zero, the method is looked up by name and signature on
		/// class_ref.
		/// </summary>
		IntPtr id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		public unsafe void OnFocusGesture (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture focusGesture, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point)
		{
			if (id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == IntPtr.Zero)
				id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNIEnv.GetMethodID (class_ref, "onFocusGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGesture;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V");
			// Two slots, gesture then point, in the order of the Java signature. Either may be
			// null, in which case IntPtr.Zero is sent.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (focusGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) focusGesture).Handle);
			__args [1] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onFocusGesture_Lcom_evsanix_datacapture_core_ui_gesture_FocusGesture_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_, __args);
		}

	}
}
