/*
 * Lets .NET code treat any Java object that implements the focus gesture interface as an
 * IFocusGesture, even when no managed class wraps that object. On construction it checks that the
 * handle really is such an instance. It then pins the object's actual Java class with a global
 * reference. Each interface method looks up its Java method ID on that class on first use and
 * makes a virtual JNI call, so the Java object's own override runs. The static cb_ delegates and
 * n_ methods run the other way. Java calls into them, and they resolve the managed peer and
 * forward the call to its IFocusGesture implementation. Dispose frees the class reference that
 * every method-ID lookup depends on, so no method should be called after disposal.
 */
namespace Evsanix.DataCapture.Core.UI.Gesture
{
	using Android.Runtime;
	using System;
	using Java.Interop;
	using Evsanix.DataCapture.Core.Common.Geometry;

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/FocusGesture", DoNotGenerateAcw=true)]
	internal class IFocusGestureInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture {
		/// <summary>
		/// Shared by all instances, this table resolves the interface's Java type; it is used for
		/// the instance check in Validate and for ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/FocusGesture", typeof (IFocusGestureInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The object's concrete Java class is returned here, not the interface type, so lookups
		/// through the base class resolve against the class that actually implements the methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor sets it and
		/// Dispose clears it, and every cached method ID below was looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so a handle of the wrong Java type fails
		/// with InvalidCastException before any wrapper state exists, and the message names both
		/// the actual and the expected class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.FocusGesture"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted before the base dispose, and the field is zeroed
		/// afterward, so a second Dispose call does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid for the current JNI frame.
		/// It is promoted to a global reference so that later calls can use it. The local reference
		/// is then deleted at once, so local references do not pile up.
		/// </summary>
		public IFocusGestureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built on first request and then reused, so every Java-to-.NET addListener callback
		/// shares one marshaling delegate instead of allocating one per call.
		/// </summary>
		static Delegate cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
#pragma warning disable 0169
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_Handler ()
		{
			if (cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
		}

		/// <summary>
		/// Entry point when Java calls addListener on a managed implementation. Both handles are
		/// looked up with DoNotTransfer, because the references still belong to the Java caller.
		/// The call then goes to the managed object's own AddListener.
		/// </summary>
		static void n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on first use. It stays valid as long as class_ref holds
		/// the class, and the zero check means the lookup runs only once.
		/// </summary>
		IntPtr id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
		public unsafe void AddListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener)
		{
			if (id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == IntPtr.Zero)
				id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as IntPtr.Zero, so Java receives null; what Java then does
			// with it is up to the Java implementation.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_, __args);
		}

		static Delegate cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_Handler ()
		{
			if (cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == null)
				cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_);
			return cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
		}

		/// <summary>
		/// Same path as the addListener callback, but it forwards to the managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_;
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGestureListener listener)
		{
			if (id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ == IntPtr.Zero)
				id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/FocusGestureListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_FocusGestureListener_, __args);
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Java needs a Java string back, so the managed result is turned into a new JNI string
		/// reference and its handle is returned to the caller.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		IntPtr id_toJson;
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// CallObjectMethod returns a local reference to the Java string. TransferLocalRef lets
			// GetString build the .NET string and release that reference in one step.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef); 
		}

		static Delegate cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		static Delegate GetTriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// Java-to-.NET path for triggerFocus. The point handle is wrapped without taking
		/// ownership, then handed to the managed TriggerFocus.
		/// </summary>
		static void n_TriggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Gesture.IFocusGesture> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.TriggerFocus (point);
		}
#pragma warning restore 0169

		IntPtr id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		/// <summary>
		/// Sends the point to the Java object's own triggerFocus through a virtual call; a null
		/// point is passed to Java as null.
		/// </summary>
		public unsafe void TriggerFocus (global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit point)
		{
			if (id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == IntPtr.Zero)
				id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNIEnv.GetMethodID (class_ref, "triggerFocus", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
			JNIEnv.CallVoidMethod (Handle, id_triggerFocus_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_, __args);
		}

	}
}
