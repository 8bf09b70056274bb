/*
 * Lets managed code both call and implement a Java sequence frame-save session. Managed callers
 * use the abstract members, which the invoker type overrides to reach Java, and Create obtains a
 * session from a static Java factory. For a managed subclass, each Register attribute names a
 * Get*Handler method that supplies a delegate. The n_* method behind that delegate turns the JNI
 * references it receives into managed peers and calls the override. The delegate fields are shared
 * static state, filled on first request and reused afterward.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// <para>An abstract sequence frame save session.</para>
	/// </summary>
	/// <java-name>com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession", DoNotGenerateAcw=true)]
	public abstract class NativeSequenceFrameSaveSession : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table for the Java session class. The handle getters, ThresholdType and
		/// Create all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession", typeof (NativeSequenceFrameSaveSession));

		/// <summary>
		/// Maps the Java getter isCollectingFrames. Java calls on a managed subclass reach it
		/// through GetIsCollectingFramesHandler and n_IsCollectingFrames.
		/// </summary>
		public abstract bool IsCollectingFrames {
#pragma warning disable CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
			// The third argument names the static method the runtime calls to get the native
			// callback. Renaming either side breaks that link, and the same holds for every
			// Register attribute below.
			[Register ("isCollectingFrames", "()Z", "GetIsCollectingFramesHandler")]
			get;
#pragma warning restore CA1707, CA1701, CA1711, CS0169, CS0649, CS1591, CS8981
		}

		/// <java-name>
		/// addListenerAsync
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// addToContext
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("addToContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void AddToContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// asFrameSaveSession
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("asFrameSaveSession", "()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;", "GetAsFrameSaveSessionHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession AsFrameSaveSession ();
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// empty
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public abstract bool Empty ();
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// flushPendingTasks
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("flushPendingTasks", "()V", "GetFlushPendingTasksHandler")]
		public abstract void FlushPendingTasks ();
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// removeFromContext
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("removeFromContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void RemoveFromContext (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// removeListenerAsync
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// start
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("start", "()V", "GetStartHandler")]
		public abstract void Start ();
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <java-name>
		/// stop
		/// </java-name>
#pragma warning disable CA1707, CA1711, CS0169, CS0649, CS1591, CS8981
		[Register ("stop", "()V", "GetStopHandler")]
		public abstract void Stop ();
#pragma warning restore CA1707, CA1711, CS0169, CS0649, CS1591, CS8981

		/// <summary>
		/// Raw JNI handle of the Java session class, hiding the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type for this declared type. The runtime compares them with an
		/// instance's actual type when it decides how to dispatch a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object.
		/// </summary>
		protected NativeSequenceFrameSaveSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "", ApiSince=0)]
		public unsafe NativeSequenceFrameSaveSession () : base (
#pragma warning disable CA1422
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
#pragma warning restore CA1422
		{
			// A handle is already present when Java constructed the object and is only attaching
			// this managed peer. Returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			// Uses the runtime type, so a managed subclass gets its own Java counterpart class
			// rather than the abstract one.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Stores the handle before the Java constructor runs, so the peer is findable if the
			// constructor calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>Creates and returns a new <c><see cref="Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession" /></c>.</para>
		/// </summary>
		/// <returns>
		///  A NativeSequenceFrameSaveSession.
		/// </returns>
		/// <param name="configuration">A NativeSequenceFrameSaveConfiguration.</param>
		/// <java-name>
		/// create
		/// </java-name>
#pragma warning disable CA1422
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration;)Lcom/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession;", "", ApiSince=0)]
#pragma warning restore CA1422
		static public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveConfiguration? configuration)
		{
			// One slot, for the configuration reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null configuration reaches Java as a null reference. Otherwise its handle is
			// borrowed for the duration of the call.
			__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
			// Calls the static Java factory method. The result is a JNI local reference owned by
			// this frame.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveConfiguration;)Lcom/evsanix/datacapture/core/internal/module/framesave/NativeSequenceFrameSaveSession;", __args);
			// GetObject takes ownership of the local reference and frees it. It returns the
			// managed peer already attached to that Java object or builds a new wrapper; because
			// the class is abstract, a Java object with no managed subclass gets the invoker type.
			// A null Java result comes back as null; the ! only silences the nullable warning.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached callback delegates, one for each abstract member. Each stays null until its
		/// Get*Handler runs and is then reused for every later request.
		/// </summary>
		static Delegate? cb_isCollectingFrames;
		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		static Delegate? cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate? cb_asFrameSaveSession;
		static Delegate? cb_empty;
		static Delegate? cb_flushPendingTasks;
		static Delegate? cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		static Delegate? cb_start;
		static Delegate? cb_stop;
#pragma warning disable CA1422
		/// <summary>
		/// Named in the Register attribute on IsCollectingFrames. The runtime calls it when
		/// registering native methods for a managed subclass, and Java then invokes the returned
		/// delegate.
		/// </summary>
		static Delegate GetIsCollectingFramesHandler ()
		{
			// Created on the first request only. The static field also keeps the delegate
			// reachable while native code holds it.
			if (cb_isCollectingFrames == null)
				cb_isCollectingFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCollectingFrames);
			return cb_isCollectingFrames;
		}

		/// <summary>
		/// Entry point for Java calls to isCollectingFrames on a managed subclass. jnienv is the
		/// calling thread's JNI environment, and native__this is the Java object being called.
		/// </summary>
		static bool n_IsCollectingFrames (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame. The lookup
			// returns the managed object attached to that Java instance.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the subclass's getter supplies the value returned to Java.
			bool __ret = __this.IsCollectingFrames;
			return __ret;
		}

		/// <summary>
		/// Same lazy caching as GetIsCollectingFramesHandler. The delegate type matches a method
		/// taking one object reference and returning void.
		/// </summary>
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		/// <summary>
		/// Converts the Java object and listener references without taking ownership, then calls
		/// the managed override.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null listener reference from Java yields a null p0; the ! only silences the
			// nullable warning.
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddListenerAsync (p0);
		}

		/// <summary>
		/// Supplies the cached callback for addToContext, built on first use.
		/// </summary>
		static Delegate GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Looks up the session peer and the context argument, borrowing both references, and
		/// forwards to the override.
		/// </summary>
		static void n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddToContext (p0);
		}

		/// <summary>
		/// Supplies the cached callback for asFrameSaveSession. Its delegate type returns an object
		/// reference instead of void.
		/// </summary>
		static Delegate GetAsFrameSaveSessionHandler ()
		{
			if (cb_asFrameSaveSession == null)
				cb_asFrameSaveSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameSaveSession);
			return cb_asFrameSaveSession;
		}

		/// <summary>
		/// Java entry point for asFrameSaveSession on a managed subclass.
		/// </summary>
		static IntPtr n_AsFrameSaveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned session's Java
			// object, or zero when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.AsFrameSaveSession ());
		}

		/// <summary>
		/// Supplies the cached boolean-returning callback for empty.
		/// </summary>
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Empty);
			return cb_empty;
		}

		/// <summary>
		/// Forwards Java's empty call to the managed override and hands its result back unchanged.
		/// </summary>
		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.Empty ();
			return __ret;
		}

		/// <summary>
		/// Supplies the cached callback for flushPendingTasks, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static Delegate GetFlushPendingTasksHandler ()
		{
			if (cb_flushPendingTasks == null)
				cb_flushPendingTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushPendingTasks);
			return cb_flushPendingTasks;
		}

		/// <summary>
		/// Java entry point for flushPendingTasks. It only resolves the peer and calls the
		/// override.
		/// </summary>
		static void n_FlushPendingTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushPendingTasks ();
		}

		/// <summary>
		/// Supplies the cached callback for removeFromContext.
		/// </summary>
		static Delegate GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Mirrors n_AddToContext: it borrows both references and calls RemoveFromContext on the
		/// peer.
		/// </summary>
		static void n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveFromContext (p0);
		}

		/// <summary>
		/// Supplies the cached callback for removeListenerAsync.
		/// </summary>
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		/// <summary>
		/// Mirrors n_AddListenerAsync but calls RemoveListenerAsync. A null listener reference
		/// arrives as null.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveListenerAsync (p0);
		}

		/// <summary>
		/// Supplies the cached callback for start.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Java entry point for start. It resolves the peer and calls the managed Start override.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Start ();
		}

		/// <summary>
		/// Supplies the cached callback for stop.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java entry point for stop. It resolves the peer and calls the managed Stop override.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeSequenceFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore CA1422
	}
}
