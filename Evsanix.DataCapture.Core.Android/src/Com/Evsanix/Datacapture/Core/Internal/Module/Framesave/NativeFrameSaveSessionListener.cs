/*
 * Receives frame-save session events from Java in managed code: a managed subclass overrides four
 * abstract callbacks, and the parameterless constructor creates the Java object that represents
 * it. When Java fires an event, the runtime reaches one of the n_ methods through the handler
 * named in that callback's Register attribute. Each n_ method resolves the listener and the
 * session handle to managed peers, converts a Java string to a .NET string where one is passed,
 * passes a Java long through unchanged, and calls the override. Handler delegates are created on
 * first request and cached in static fields.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// Maps this type to the Java listener class by its JNI name, and no callable wrapper is
	/// produced for this binding type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener", DoNotGenerateAcw=true)]
	public abstract class NativeFrameSaveSessionListener : global::Java.Lang.Object
	{
		/// <summary>
		/// Member table for the Java listener class; the constructor and the peer-type properties
		/// below all read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener", typeof (NativeFrameSaveSessionListener));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the Java listener class and this managed type as the binding level that the
		/// runtime checks against when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java listener object without creating one, and transfer decides
		/// whether this wrapper owns the reference.
		/// </summary>
		protected NativeFrameSaveSessionListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the onFrameSaveFailure callback; it stays null until first requested and is
		/// then shared by every later registration.
		/// </summary>
		static Delegate? cb_onFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape follows the JNI signature (session, String, long) returning void: JNI
		/// environment, this, session handle, string handle, and the long by value.
		/// </summary>
		static Delegate GetOnFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler ()
		{
			if (cb_onFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J is null)
				cb_onFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J);
			return cb_onFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J;
		}

		/// <summary>
		/// Callback for Java onFrameSaveFailure. For example, a Java call with a session, a string
		/// and 42 arrives as two handles plus 42; the handles become a NativeFrameSaveSession peer
		/// and a .NET string, and 42 is passed on untouched.
		/// </summary>
		static void n_OnFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			// Resolves the managed listener whose override should run, and DoNotTransfer leaves
			// the Java reference with the caller.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string without taking over the Java reference;
			// the result is nullable and the ! on the next line only quiets the warning, so a null
			// Java string reaches the override as null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// A Java long and a C# long are both 64-bit signed, so p2 needs no conversion.
			__this.OnFrameSaveFailure (p0, p1!, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onFrameSaveSuccess callback, built the same way as the failure callback.
		/// </summary>
		static Delegate? cb_onFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetOnFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler ()
		{
			if (cb_onFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J is null)
				cb_onFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_OnFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J);
			return cb_onFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J;
		}

		/// <summary>
		/// Mirrors the failure callback step for step, with the same argument shape and
		/// conversions, but calls OnFrameSaveSuccess instead.
		/// </summary>
		static void n_OnFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameSaveSuccess (p0, p1!, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onObservationStarted callback.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the three-argument Action because the Java method passes only the session.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ is null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_;
		}

		/// <summary>
		/// Resolves the listener and the session and notifies the override; no other data comes
		/// with this event.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStarted (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ is null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_;
		}

		/// <summary>
		/// Counterpart of the started callback: it resolves the session the same way and calls
		/// OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSessionListener']/method[@name='onFrameSaveFailure' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSession'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("onFrameSaveFailure", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", "GetOnFrameSaveFailure_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler")]
		public abstract void OnFrameSaveFailure (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0, string? p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSessionListener']/method[@name='onFrameSaveSuccess' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSession'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("onFrameSaveSuccess", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;Ljava/lang/String;J)V", "GetOnFrameSaveSuccess_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Ljava_lang_String_JHandler")]
		public abstract void OnFrameSaveSuccess (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0, string? p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSessionListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSession']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler")]
		public abstract void OnObservationStarted (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSessionListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSession']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSession_Handler")]
		public abstract void OnObservationStopped (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? p0);

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeFrameSaveSessionListener']/constructor[@name='NativeFrameSaveSessionListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeFrameSaveSessionListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor that creates the listener's Java
			// object.
			const string __id = "()V";

			// Skips creation when the handle is already set, for example when Java created the
			// object and the runtime then built this managed peer, so one listener never gets two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so that a managed subclass gets an instance of its own Java
			// class, whose callbacks route back to its overrides; the abstract listener class
			// cannot be instantiated itself.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the returned local reference before construction finishes, so
			// calls made during the Java constructor can find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object, which completes the two-step
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
