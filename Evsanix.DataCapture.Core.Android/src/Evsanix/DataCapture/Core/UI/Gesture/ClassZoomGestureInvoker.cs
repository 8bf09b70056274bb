/*
 * Lets .NET code and Java code call each other's zoom-gesture and zoom-listener methods through
 * JNI. Each invoker class wraps a Java object handle, checks in its constructor that the object
 * implements the expected Java interface, and keeps a global reference to the object's concrete
 * class. Managed calls look up the Java method ID once, cache it per instance, and invoke it on
 * the handle. The static n_ methods handle the reverse path: Java passes raw handles, they fetch
 * the managed peer and call the interface method on it, and the matching Get…Handler methods
 * create and cache the delegates that point at them. The DefaultImpls class exposes static Java
 * methods that take the listener as an explicit first argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Gesture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.gesture']/interface[@name='ZoomGesture']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", DoNotGenerateAcw=true)]
	internal class IZoomGestureInvoker : global::Java.Lang.Object, IZoomGesture {

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// The constructor sets it and Dispose releases it, and every method ID below is looked up
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so that callers get back an IZoomGesture view of the handle
		/// rather than a plain Java object.
		/// </summary>
		public static new IZoomGesture GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZoomGesture> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java object does not
		/// implement the interface throws InvalidCastException before the base object is built
		/// around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.ZoomGesture"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and then zeroes it, so a second Dispose skips the
		/// delete instead of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is valid only in the current JNI frame.
		/// The constructor promotes it to a global reference and frees the local one right away so
		/// it does not pile up.
		/// </summary>
		public IZoomGestureInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and created on first request, so each callback gets one
		/// delegate.
		/// </summary>
		static Delegate cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_AddListener in a native-callable delegate whose signature is two pointers plus
		/// one object reference, returning void, and caches the result.
		/// </summary>
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_Handler ()
		{
			if (cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
		}

		/// <summary>
		/// Entry point for Java calling addListener on a managed implementation. Both handles are
		/// borrowed from the Java caller, so DoNotTransfer keeps the managed wrappers from taking
		/// ownership of them.
		/// </summary>
		static void n_AddListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			IZoomGesture __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the ID has not been looked up yet. The lookup needs class_ref, which is why
		/// the cache is per instance rather than static.
		/// </summary>
		IntPtr id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
		public unsafe void AddListener (IZoomGestureListener listener)
		{
			// The name and JNI signature must match the Java method exactly; otherwise the lookup
			// fails when the method is first called.
			if (id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == IntPtr.Zero)
				id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed as a zero handle, which Java receives as null. A non-null
			// listener must derive from Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Virtual JNI call, so the concrete Java class's addListener runs.
			JNIEnv.CallVoidMethod  (Handle, id_addListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the removeListener callback, created the same way as the addListener
		/// one.
		/// </summary>
		static Delegate cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_Handler ()
		{
			if (cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == null)
				cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_);
			return cb_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
		}

		/// <summary>
		/// Mirror of n_AddListener: borrows both handles and forwards to the managed
		/// RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			IZoomGesture __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener listener = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_;
		/// <summary>
		/// Same lookup-then-call sequence as AddListener, against the removeListener signature; a
		/// null listener again becomes Java null.
		/// </summary>
		public unsafe void RemoveListener (IZoomGestureListener listener)
		{
			if (id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ == IntPtr.Zero)
				id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_removeListener_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGestureListener_, __args);
		}

		/// <summary>
		/// Cached delegate for toJson; the callback takes only the environment and the instance and
		/// returns an object reference.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Converts the managed string into a new Java string reference, which is handed back to
		/// the Java caller as the return value.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			IZoomGesture __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		IntPtr id_toJson;
		/// <summary>
		/// Returns the Java string result as a managed string.
		/// </summary>
		public unsafe string ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString take ownership of the local reference from
			// CallObjectMethod and release it after copying the text.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for triggerZoomIn, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_triggerZoomIn;
#pragma warning disable 0169
		static Delegate GetTriggerZoomInHandler ()
		{
			if (cb_triggerZoomIn == null)
				cb_triggerZoomIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomIn);
			return cb_triggerZoomIn;
		}

		/// <summary>
		/// Forwards a Java triggerZoomIn call to the managed peer found from the borrowed handle.
		/// </summary>
		static void n_TriggerZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			IZoomGesture __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TriggerZoomIn ();
		}
#pragma warning restore 0169

		IntPtr id_triggerZoomIn;
		/// <summary>
		/// With signature ()V there are no arguments, so no argument buffer is allocated.
		/// </summary>
		public unsafe void TriggerZoomIn ()
		{
			if (id_triggerZoomIn == IntPtr.Zero)
				id_triggerZoomIn = JNIEnv.GetMethodID (class_ref, "triggerZoomIn", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_triggerZoomIn);
		}

		/// <summary>
		/// Cached delegate for triggerZoomOut, built like the zoom-in one.
		/// </summary>
		static Delegate cb_triggerZoomOut;
#pragma warning disable 0169
		static Delegate GetTriggerZoomOutHandler ()
		{
			if (cb_triggerZoomOut == null)
				cb_triggerZoomOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomOut);
			return cb_triggerZoomOut;
		}

		/// <summary>
		/// Forwards a Java triggerZoomOut call to the managed peer found from the borrowed handle.
		/// </summary>
		static void n_TriggerZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			IZoomGesture __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TriggerZoomOut ();
		}
#pragma warning restore 0169

		IntPtr id_triggerZoomOut;
		/// <summary>
		/// Same shape as TriggerZoomIn, against the triggerZoomOut method ID.
		/// </summary>
		public unsafe void TriggerZoomOut ()
		{
			if (id_triggerZoomOut == IntPtr.Zero)
				id_triggerZoomOut = JNIEnv.GetMethodID (class_ref, "triggerZoomOut", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_triggerZoomOut);
		}

		/// <summary>
		/// Ties the Java interface name to this managed type. Through it, java_class_ref and
		/// JniPeerMembers resolve the interface class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/ZoomGesture", typeof (IZoomGestureInvoker));
		/// <summary>
		/// The interface class, used by Validate for the instance check. It is distinct from
		/// class_ref, which is the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the per-instance concrete class, not the interface class held by _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.gesture']/interface[@name='ZoomGestureListener']/class[@name='DefaultImpls']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class ZoomGestureListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// The Java DefaultImpls class itself, resolved through _members. It hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Unlike the invokers, this class keeps no per-instance class reference, so the static
		/// class handle serves here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Callers outside the assembly reach this class only
		/// through its static methods.
		/// </summary>
		internal ZoomGestureListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.gesture']/interface[@name='ZoomGestureListener']/class[@name='DefaultImpls']/method[@name='onZoomInGesture' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.gesture.ZoomGestureListener'] and parameter[2][@type='com.evsanix.datacapture.core.ui.gesture.ZoomGesture']]"
		[global::Android.Runtime.Register ("onZoomInGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
		public static unsafe void OnZoomInGesture (IZoomGestureListener _this, IZoomGesture zoomGesture)
		{
			// The key has the form name.signature and is what StaticMethods uses to find and cache
			// the method ID.
			const string __id = "onZoomInGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The listener goes first as the explicit receiver and the gesture second; either one,
			// if null, becomes a zero handle.
			__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
			// Static call on the DefaultImpls class; there is no instance receiver.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps both managed wrappers reachable until the Java call returns. Otherwise the
			// collector could reclaim them after their Handle values were read, while Java is
			// still using them.
			GC.KeepAlive (_this);
			GC.KeepAlive (zoomGesture);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.gesture']/interface[@name='ZoomGestureListener']/class[@name='DefaultImpls']/method[@name='onZoomOutGesture' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.ui.gesture.ZoomGestureListener'] and parameter[2][@type='com.evsanix.datacapture.core.ui.gesture.ZoomGesture']]"
		[global::Android.Runtime.Register ("onZoomOutGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V", "")]
		public static unsafe void OnZoomOutGesture (IZoomGestureListener _this, IZoomGesture zoomGesture)
		{
			// Same pattern as OnZoomInGesture, keyed to onZoomOutGesture.
			const string __id = "onZoomOutGesture.(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGestureListener;Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Same keep-alive reasoning as in OnZoomInGesture.
			GC.KeepAlive (_this);
			GC.KeepAlive (zoomGesture);
		}
		/// <summary>
		/// Binds the DefaultImpls Java class for the static calls and the class_ref property above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener$DefaultImpls", typeof (ZoomGestureListenerDefaultImpls));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.ui.gesture']/interface[@name='ZoomGestureListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", DoNotGenerateAcw=true)]
	internal class IZoomGestureListenerInvoker : global::Java.Lang.Object, IZoomGestureListener {

		/// <summary>
		/// Concrete class of the wrapped listener, with the same lifetime rules as class_ref in the
		/// gesture invoker.
		/// </summary>
		IntPtr class_ref;

		public static new IZoomGestureListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IZoomGestureListener> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the listener interface, not the gesture interface, before the
		/// base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.ui.gesture.ZoomGestureListener"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once, as in the gesture invoker.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the concrete class reference to global and frees the local one, as the gesture
		/// invoker does.
		/// </summary>
		public IZoomGestureListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the onZoomInGesture callback, shared by all listener invokers.
		/// </summary>
		static Delegate cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_Handler ()
		{
			if (cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == null)
				cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_);
			return cb_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		}

		/// <summary>
		/// Java-to-managed path: wraps the borrowed listener and gesture handles and calls the
		/// managed OnZoomInGesture. A null gesture handle is passed through for GetObject to
		/// resolve.
		/// </summary>
		static void n_OnZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomGesture)
		{
			IZoomGestureListener __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture zoomGesture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (native_zoomGesture, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnZoomInGesture (zoomGesture);
		}
#pragma warning restore 0169

		IntPtr id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		/// <summary>
		/// Calls the Java listener's onZoomInGesture with the gesture's handle, or null for a null
		/// gesture.
		/// </summary>
		public unsafe void OnZoomInGesture (IZoomGesture zoomGesture)
		{
			if (id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == IntPtr.Zero)
				id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNIEnv.GetMethodID (class_ref, "onZoomInGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onZoomInGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_, __args);
		}

		/// <summary>
		/// Cached delegate for the onZoomOutGesture callback.
		/// </summary>
		static Delegate cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
#pragma warning disable 0169
		static Delegate GetOnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_Handler ()
		{
			if (cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == null)
				cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_);
			return cb_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		}

		/// <summary>
		/// Mirror of the zoom-in callback for onZoomOutGesture.
		/// </summary>
		static void n_OnZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomGesture)
		{
			IZoomGestureListener __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGestureListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture zoomGesture = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.UI.Gesture.IZoomGesture> (native_zoomGesture, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnZoomOutGesture (zoomGesture);
		}
#pragma warning restore 0169

		IntPtr id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_;
		/// <summary>
		/// Same method-ID caching and null handling as OnZoomInGesture.
		/// </summary>
		public unsafe void OnZoomOutGesture (IZoomGesture zoomGesture)
		{
			if (id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ == IntPtr.Zero)
				id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_ = JNIEnv.GetMethodID (class_ref, "onZoomOutGesture", "(Lcom/evsanix/datacapture/core/ui/gesture/ZoomGesture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (zoomGesture == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoomGesture).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onZoomOutGesture_Lcom_evsanix_datacapture_core_ui_gesture_ZoomGesture_, __args);
		}

		/// <summary>
		/// Ties the Java listener interface name to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/gesture/ZoomGestureListener", typeof (IZoomGestureListenerInvoker));
		/// <summary>
		/// Interface class that Validate uses for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Per-instance concrete listener class, set in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
