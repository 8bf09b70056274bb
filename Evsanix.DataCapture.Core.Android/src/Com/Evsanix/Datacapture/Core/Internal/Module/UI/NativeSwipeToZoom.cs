/*
 * Binds a Java swipe-to-zoom gesture so managed code can create one, attach a zoom listener,
 * trigger zoom in or out, convert it to a zoom gesture and read its ToJson string. The static
 * Create calls a Java factory and wraps the result, and NativeSwipeToZoomInvoker then forwards
 * each instance call to that Java object. Managed subclasses of NativeSwipeToZoom work the other
 * way: Java calls the n_ methods, which find the managed peer, convert arguments, call the
 * override and turn any result back into a JNI handle. The delegates for those callbacks are
 * cached in static fields after first use.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.UI {
	/// <summary>
	/// The Java class already exists, so no Java wrapper is emitted for this managed type; the
	/// Register name must match the class name given to both _members caches.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", DoNotGenerateAcw=true)]
	public abstract class NativeSwipeToZoom : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class and the method IDs for the static factory, the constructor and the
		/// registered instance methods of this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", typeof (NativeSwipeToZoom));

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
		/// Wraps a Java reference that already exists; transfer tells whether this object now owns
		/// it.
		/// </summary>
		protected NativeSwipeToZoom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGestureListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler")]
		public abstract void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='asZoomGesture' and count(parameter)=0]"

		[Register ("asZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetAsZoomGestureHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture AsZoomGesture ();

		[Register ("create", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom Create ()
		{
			const string __id = "create.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom;";

			// Calls the Java static create() factory; the returned local reference goes to
			// GetObject with TransferLocalRef, which maps it to a managed wrapper and releases the
			// local reference itself, so the caller has nothing to free.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomIn' and count(parameter)=0]"
		[Register ("triggerZoomIn", "()V", "GetTriggerZoomInHandler")]
		public abstract void TriggerZoomIn ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomOut' and count(parameter)=0]"
		[Register ("triggerZoomOut", "()V", "GetTriggerZoomOutHandler")]
		public abstract void TriggerZoomOut ();

		[Register (".ctor", "()V", "")]
		public unsafe NativeSwipeToZoom () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so nothing is created;
			// otherwise a Java object is built for the runtime type, its local reference is
			// transferred to this object, and FinishCreateInstance ends the construction.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate for addListener; null until the getter below first runs.
		/// </summary>
		static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler ()
		{
			// The first request builds the delegate and later ones reuse it; the runtime reaches
			// this method through the connector name in AddListener's Register attribute.
			if (cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ == null)
				cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_);
			return cb_addListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_;
		}

		static void n_AddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java's this and listener handles both stay with the caller (DoNotTransfer); each is
			// mapped to its managed object before the override is called.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListener (p0);
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_asZoomGesture;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetAsZoomGestureHandler ()
		{
			// The delegate type matches n_AsZoomGesture: two handles in, one handle out.
			if (cb_asZoomGesture == null)
				cb_asZoomGesture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsZoomGesture);
			return cb_asZoomGesture;
		}

		static IntPtr n_AsZoomGesture (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result becomes a new local reference that is returned to Java and not
			// deleted here, since the caller receives it.
			return JNIEnv.ToLocalJniHandle (__this.AsZoomGesture ());
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_toJson;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the string from ToJson into a Java string local reference; it is not
			// deleted here because Java takes it as the return value.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_triggerZoomIn;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetTriggerZoomInHandler ()
		{
			if (cb_triggerZoomIn == null)
				cb_triggerZoomIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomIn);
			return cb_triggerZoomIn;
		}

		static void n_TriggerZoomIn (IntPtr jnienv, IntPtr native__this)
		{
			// Takes no arguments beyond this; the work is to find the managed peer and call its
			// TriggerZoomIn.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerZoomIn ();
		}
#pragma warning restore MEN002, 0169

		static Delegate? cb_triggerZoomOut;
#pragma warning disable MEN002, 0169
		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static Delegate GetTriggerZoomOutHandler ()
		{
			if (cb_triggerZoomOut == null)
				cb_triggerZoomOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TriggerZoomOut);
			return cb_triggerZoomOut;
		}

		static void n_TriggerZoomOut (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_TriggerZoomIn, ending in TriggerZoomOut.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeSwipeToZoom> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerZoomOut ();
		}
#pragma warning restore MEN002, 0169
	}

	/// <summary>
	/// Wraps Java objects whose class has no managed subclass; every override below sends its call
	/// to Java by virtual JNI dispatch.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", DoNotGenerateAcw=true)]
	internal class NativeSwipeToZoomInvoker : NativeSwipeToZoom {
		public NativeSwipeToZoomInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate cache keyed to the invoker type; it is what the JniPeerMembers override below
		/// returns.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/ui/NativeSwipeToZoom", typeof (NativeSwipeToZoomInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.ui.NativeZoomGestureListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_internal_module_ui_NativeZoomGestureListener_Handler")]
		public override unsafe void AddListener (global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGestureListener p0)
		{
			const string __id = "addListener.(Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGestureListener;)V";

			// The single argument slot lives on the stack, so the call allocates no managed array.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null listener is passed to Java as a zero handle, that is, Java null; otherwise
			// the listener's existing handle is passed.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned, so its handle cannot be
			// released by the collector while Java is still using it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='asZoomGesture' and count(parameter)=0]"

		[Register ("asZoomGesture", "()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;", "GetAsZoomGestureHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture AsZoomGesture ()
		{
			const string __id = "asZoomGesture.()Lcom/evsanix/datacapture/core/internal/module/ui/NativeZoomGesture;";

			// The returned local reference is handed to GetObject with TransferLocalRef, so the
			// lookup releases it and no delete is needed here.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeZoomGesture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the returned Java string to managed text and, through TransferLocalRef,
			// frees the local reference in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomIn' and count(parameter)=0]"
		[Register ("triggerZoomIn", "()V", "GetTriggerZoomInHandler")]
		public override unsafe void TriggerZoomIn ()
		{
			const string __id = "triggerZoomIn.()V";

			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.ui']/class[@name='NativeSwipeToZoom']/method[@name='triggerZoomOut' and count(parameter)=0]"
		[Register ("triggerZoomOut", "()V", "GetTriggerZoomOutHandler")]
		public override unsafe void TriggerZoomOut ()
		{
			const string __id = "triggerZoomOut.()V";

			// Mirror of TriggerZoomIn with the triggerZoomOut method ID.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
