/*
 * Gives managed code an abstract peer for a Java frame-save session class and lets Java call into
 * managed overrides of it. Calls that managed code makes on a Java-created instance go through
 * NativeFrameSaveSessionInvoker. Each abstract member's Register attribute names a Get...Handler
 * method, which the Android runtime uses to build a JNI callback. Each callback is an n_ method
 * that turns the raw JNI handles into managed peers with GetObject and then calls the matching
 * abstract member. The handler delegates are built once and kept in static fields, and the
 * parameterless constructor creates the Java object only when no handle has been set yet.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// Ties this managed type to the Java class by its JNI name; DoNotGenerateAcw=true stops a
	/// callable wrapper from being produced for this binding type itself, because the Java class
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession", DoNotGenerateAcw=true)]
	public abstract class NativeFrameSaveSession : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class, looked up by its JNI name and tied to this managed
		/// type; class_ref, JniPeerMembers, ThresholdClass, ThresholdType and the no-argument
		/// constructor all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession", typeof (NativeFrameSaveSession));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type that this
		/// binding level stands for, and the runtime checks them against the actual instance when
		/// it dispatches Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one, and transfer says whether this
		/// wrapper takes over the JNI reference; the invoker's constructor reaches this path.
		/// </summary>
		protected NativeFrameSaveSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The getter maps to Java isCollectingFrames with signature ()Z, which takes nothing and
		/// returns a boolean; GetIsCollectingFramesHandler is where the runtime fetches the JNI
		/// callback when a managed subclass overrides it.
		/// </summary>
		public abstract bool IsCollectingFrames {
			[Register ("isCollectingFrames", "()Z", "GetIsCollectingFramesHandler")]
			get;
		}

		/// <summary>
		/// Takes one listener reference and returns void, per the JNI signature; on an invoker
		/// instance a null p0 reaches Java as a null reference.
		/// </summary>
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);

		[Register ("addToContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void AddToContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

		/// <summary>
		/// Empty has the same ()Z shape as isCollectingFrames, so its callback uses the same
		/// Func&lt;IntPtr, IntPtr, bool&gt; delegate type and the same one-byte return marshaling.
		/// </summary>
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public abstract bool Empty ();

		/// <summary>
		/// RemoveFromContext and AddToContext take the same context type, so their callbacks share
		/// the Action&lt;IntPtr, IntPtr, IntPtr&gt; shape of JNI environment, this, and one
		/// argument.
		/// </summary>
		[Register ("removeFromContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void RemoveFromContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);

		/// <summary>
		/// Cache for the isCollectingFrames callback delegate; it stays null until
		/// GetIsCollectingFramesHandler first runs, and every later request reuses it.
		/// </summary>
		static Delegate? cb_isCollectingFrames;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the Register attribute rather than by a direct call;
		/// JNINativeWrapper.CreateDelegate wraps n_IsCollectingFrames so that it can be registered
		/// as the Java native method.
		/// </summary>
		static Delegate GetIsCollectingFramesHandler ()
		{
			if (cb_isCollectingFrames is null)
				cb_isCollectingFrames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCollectingFrames);
			return cb_isCollectingFrames;
		}

		/// <summary>
		/// JNI passes a Java boolean as one byte, so the return is marshaled as I1 rather than as
		/// the default four-byte Boolean, which keeps it in line with the ()Z signature.
		/// </summary>
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.I1)]
		static bool n_IsCollectingFrames (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this reference. DoNotTransfer leaves that
			// reference owned by the JNI caller, so it is not released here, and the trailing !
			// only silences the nullable warning without checking for null.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCollectingFrames;
		}
#pragma warning restore 0169

		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
#pragma warning disable 0169
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ is null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		/// <summary>
		/// Callback for Java addListenerAsync: it resolves both this and the listener argument to
		/// managed peers, then calls the managed override.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the GetObject overload without jnienv; the listener handle is also borrowed
			// from the caller, so DoNotTransfer leaves it unreleased.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
		static Delegate GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ is null)
				cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		static void n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddToContext (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_empty;
#pragma warning disable 0169
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty is null)
				cb_empty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Empty);
			return cb_empty;
		}

		[return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.I1)]
		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Empty ();
		}
#pragma warning restore 0169

		static Delegate? cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
		static Delegate GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ is null)
				cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		static void n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFromContext (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ is null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		/// <summary>
		/// Callback for Java removeListenerAsync; it resolves the listener in the same way as
		/// n_AddListenerAsync before calling the override.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSession']/constructor[@name='NativeFrameSaveSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFrameSaveSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Identifies the Java no-argument constructor by its JNI signature.
			const string __id = "()V";

			// A non-zero handle means the runtime has already bound this instance to a Java
			// object, for example when Java created it and then activated the managed peer, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass create an instance
			// of its own Java class, because the abstract Java class cannot be instantiated
			// directly; the call yields a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of that local reference so this wrapper holds the Java object from
			// now on; the handle is set before the next step so that callbacks made during Java
			// construction can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java constructor on the object that the
			// previous step allocated.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
