/*
 * Gives managed code a base class for a Java listener that reports frame-source changes, modes
 * added or removed, observation start and stop, and status changes on a capture context, and
 * bridges calls in both directions. When Java calls one of the six methods on an object backed by
 * a managed subclass, the runtime gets a delegate from the connector named in the Register
 * attribute. That delegate runs the matching n_ method, which wraps the raw handles and calls the
 * abstract override. The invoker class goes the other way and forwards managed calls on a
 * Java-created listener into Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Core.Internal.Module.Source;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {

	/// <summary>
	/// The Java class already exists, so no Java wrapper class is emitted for this abstract type.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener", DoNotGenerateAcw = true)]
	public abstract class NativeDataCaptureContextListener : Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per Java method, filled lazily by the matching
		/// Get..._Handler connector and held in static fields so they stay reachable and are reused
		/// on every registration.
		/// </summary>
		static Delegate cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		static Delegate cb_onModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		static Delegate cb_onModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate cb_onStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_;

		/// <summary>
		/// Each abstract method carries the Java name, its JNI signature and the connector to call
		/// when Java invokes it on a managed subclass; the three strings must agree with each other
		/// and with the Java class.
		/// </summary>
		[Register ("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public abstract void OnFrameSourceChanged (NativeDataCaptureContext context, NativeFrameSource frameSource);

		[Register ("onModeAdded", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", "GetOnModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public abstract void OnModeAdded (NativeDataCaptureContext context, NativeDataCaptureMode mode);

		[Register ("onModeRemoved", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", "GetOnModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public abstract void OnModeRemoved (NativeDataCaptureContext context, NativeDataCaptureMode mode);

		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void OnObservationStarted (NativeDataCaptureContext context);

		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void OnObservationStopped (NativeDataCaptureContext context);

		[Register ("onStatusChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", "GetOnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_Handler")]
		public abstract void OnStatusChanged (NativeDataCaptureContext context, NativeContextStatus status);

		/// <summary>
		/// Raw JNI class handle taken from the member table, for internal callers that need the
		/// Java class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Per-instance access to the static member table; the invoker overrides this so its JNI
		/// calls go through its own table.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against ThresholdClass and ThresholdType when it
		/// decides whether a JNI call can be virtual or must target this class's implementation
		/// directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime uses this form when it creates a
		/// managed peer for a Java reference.
		/// </summary>
		protected NativeDataCaptureContextListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor for managed subclasses, which creates the Java side when needed; starting
		/// from a zero handle lets an activation that began in Java fill Handle first.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeDataCaptureContextListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was created first and this managed peer is
			// being attached to it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class so the Java object comes from the runtime
			// type's own Java class, which lets a subclass's overrides receive calls from Java.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The local reference from creation is handed to this wrapper, which keeps its own
			// reference; binding comes before FinishCreateInstance so the peer is attached by the
			// time the Java constructor runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor that matches the "()V" signature used to start
			// creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Connector named in the Register attribute of OnFrameSourceChanged; it builds the
		/// JNI-callable delegate on the first request and returns the cached one after that.
		/// </summary>
		static Delegate GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler ()
		{
			// The null check makes creation lazy; the marshal delegate type takes the JNI
			// environment, the target object and two object references, and returns nothing.
			if (cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ == null)
				cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_));
			return cb_onFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		}

		/// <summary>
		/// Native entry point for Java's onFrameSourceChanged; it turns each raw handle into its
		/// managed wrapper and calls the abstract method, so a subclass override receives the call.
		/// </summary>
		static void n_OnFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_frameSource)
		{
			// DoNotTransfer is used because the references belong to the JNI call frame; the
			// wrappers borrow them and must not free them.
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			var frameSource = Java.Lang.Object.GetObject<NativeFrameSource> (native_frameSource, JniHandleOwnership.DoNotTransfer);
			// The call reaches the subclass override through ordinary virtual dispatch.
			__this.OnFrameSourceChanged (context, frameSource);
		}

		/// <summary>
		/// Same lazy caching as the frame-source connector, used here for onModeAdded.
		/// </summary>
		static Delegate GetOnModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler ()
		{
			if (cb_onModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ == null)
				cb_onModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_));
			return cb_onModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		}

		/// <summary>
		/// Resolves the context and the added mode from their handles and hands both to
		/// OnModeAdded.
		/// </summary>
		static void n_OnModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mode)
		{
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			var mode = Java.Lang.Object.GetObject<NativeDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.OnModeAdded (context, mode);
		}

		/// <summary>
		/// Connector for onModeRemoved, cached the same way.
		/// </summary>
		static Delegate GetOnModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler ()
		{
			if (cb_onModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ == null)
				cb_onModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_));
			return cb_onModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		}

		/// <summary>
		/// Mirror of the mode-added path; only the target method differs.
		/// </summary>
		static void n_OnModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_mode)
		{
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			var mode = Java.Lang.Object.GetObject<NativeDataCaptureMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.OnModeRemoved (context, mode);
		}

		/// <summary>
		/// Connector for onObservationStarted.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			// This callback has only one object argument, so it uses the one-reference marshal
			// type; the delegate shape must match the Java signature.
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_));
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Wraps the context handle and forwards it to OnObservationStarted.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (context);
		}

		/// <summary>
		/// Connector for onObservationStopped, which also uses the one-reference marshal type.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_));
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Wraps the context handle and forwards it to OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (context);
		}

		/// <summary>
		/// Connector for onStatusChanged, which goes back to the two-reference marshal type for the
		/// context plus the status.
		/// </summary>
		static Delegate GetOnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_Handler ()
		{
			if (cb_onStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_ == null)
				cb_onStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_));
			return cb_onStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_;
		}

		/// <summary>
		/// The status is a Java object too, so it is wrapped like the context rather than converted
		/// to a plain value.
		/// </summary>
		static void n_OnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_status)
		{
			var __this = Java.Lang.Object.GetObject<NativeDataCaptureContextListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<NativeDataCaptureContext> (native_context, JniHandleOwnership.DoNotTransfer);
			var status = Java.Lang.Object.GetObject<NativeContextStatus> (native_status, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (context, status);
		}

		/// <summary>
		/// Member table for the abstract listener, bound to this class; the invoker below keeps its
		/// own table bound to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener", typeof (NativeDataCaptureContextListener));
	}

	/// <summary>
	/// Registered under the same Java class name as the listener, so it wraps Java objects of that
	/// class directly.
	/// </summary>
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener", DoNotGenerateAcw = true)]
	internal class NativeDataCaptureContextListenerInvoker : NativeDataCaptureContextListener {

		/// <summary>
		/// Adopts a Java listener reference; no Java object is created here.
		/// </summary>
		public NativeDataCaptureContextListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type, not the abstract base, as the threshold type for this wrapper.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each override here sends the call into Java instead of handling it, so calling it on a
		/// Java-created listener runs that listener's Java code.
		/// </summary>
		[Register ("onFrameSourceChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", "GetOnFrameSourceChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public override unsafe void OnFrameSourceChanged (NativeDataCaptureContext context, NativeFrameSource frameSource)
		{
			// Two JNI argument slots on the stack, valid only until this method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Null managed arguments become zero handles, which JNI delivers to Java as null.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (frameSource == null ? IntPtr.Zero : frameSource.Handle);
			// Dispatch goes by name plus signature through the invoker's member table; a mismatch
			// with the Java method fails when it is called.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onFrameSourceChanged.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)V", this, __args);
			// Keeps both wrappers reachable until after the JNI call so their references are not
			// released while Java reads them.
			GC.KeepAlive (context);
			GC.KeepAlive (frameSource);
		}

		/// <summary>
		/// Same forwarding pattern, with the mode as the second argument.
		/// </summary>
		[Register ("onModeAdded", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", "GetOnModeAdded_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public override unsafe void OnModeAdded (NativeDataCaptureContext context, NativeDataCaptureMode mode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (mode == null ? IntPtr.Zero : mode.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onModeAdded.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (mode);
		}

		/// <summary>
		/// Forwards mode removal the same way as mode addition.
		/// </summary>
		[Register ("onModeRemoved", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", "GetOnModeRemoved_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public override unsafe void OnModeRemoved (NativeDataCaptureContext context, NativeDataCaptureMode mode)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (mode == null ? IntPtr.Zero : mode.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onModeRemoved.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (mode);
		}

		/// <summary>
		/// Single-argument forwarder with one stack slot, one handle and one KeepAlive.
		/// </summary>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnObservationStarted (NativeDataCaptureContext context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Forwards observation stop exactly like the start forwarder above.
		/// </summary>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnObservationStopped (NativeDataCaptureContext context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", this, __args);
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Passes the status wrapper's handle alongside the context; both are kept alive across the
		/// call.
		/// </summary>
		[Register ("onStatusChanged", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", "GetOnStatusChanged_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_common_NativeContextStatus_Handler")]
		public override unsafe void OnStatusChanged (NativeDataCaptureContext context, NativeContextStatus status)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
			__args [1] = new JniArgumentValue (status == null ? IntPtr.Zero : status.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onStatusChanged.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/common/NativeContextStatus;)V", this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (status);
		}

		/// <summary>
		/// Typed to the invoker so ManagedPeerType and ThresholdType report the invoker rather than
		/// the abstract listener.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener", typeof (NativeDataCaptureContextListenerInvoker));
	}
}
