/*
 * Exposes a Java class to .NET as the abstract NativeBurstFrameSaveSession and lets calls cross
 * JNI in both directions. Managed code gets a Java-backed instance from the static Create factory,
 * or subclasses the type and builds it with the parameterless constructor. When Java invokes a
 * registered method on an object backed by a managed subclass, a delegate cached by a
 * Get...Handler connector routes the call to a static n_ method. That method looks up the managed
 * peer and calls its override. When the Java object has no managed subclass,
 * NativeBurstFrameSaveSessionInvoker stands in and forwards every member back to Java by method
 * name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Framesave {
	/// <summary>
	/// Maps this managed type to the Java class with this JNI name; DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java callable wrapper for it, so the Java class of that name is
	/// used as it stands.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession", DoNotGenerateAcw=true)]
	public abstract class NativeBurstFrameSaveSession : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class name and this managed type; the constructor and static-method
		/// lookups below go through it, and it caches each resolved JNI method ID under its id
		/// string so later calls skip the lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession", typeof (NativeBurstFrameSaveSession));

		/// <summary>
		/// Raw JNI class handle for the bound Java class, taken from the same peer members; it is
		/// internal, so other types in this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this type's member cache, so JNI work the base does on
		/// this object resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's JNI class to the base; the Invoker does not override this, so its
		/// instances report the same class handle.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type the member cache was built for; the Invoker overrides only this
		/// one of the pair, so it names its own type while keeping this JNI class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says whether the wrapper takes
		/// ownership of the handle (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// The Invoker passes its arguments straight through to this constructor.
		/// </summary>
		protected NativeBurstFrameSaveSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/constructor[@name='NativeBurstFrameSaveSession' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBurstFrameSaveSession ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero handle here means a Java peer is
			// already attached, and no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Starts creating the Java instance for GetType() rather than this base type, so a
				// managed subclass is backed by its own Java class; ()V selects the no-argument
				// Java constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Stores the new reference as this object's handle; TransferLocalRef makes the
				// wrapper own the local reference. The handle has to be set before the next call,
				// which receives this.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the no-argument ()V Java constructor against the
				// handle stored above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Read-only property bound to the Java method isCollectingFrames with signature ()Z, a
		/// Java boolean result; the Register attribute on the getter names
		/// GetIsCollectingFramesHandler as the connector for managed overrides.
		/// </summary>
		public abstract bool IsCollectingFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='isCollectingFrames' and count(parameter)=0]"
			[Register ("isCollectingFrames", "()Z", "GetIsCollectingFramesHandler")]
			get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate that GetIsCollectingFramesHandler builds; being static, all
		/// instances share it once it exists.
		/// </summary>
		static Delegate cb_isCollectingFrames;
#pragma warning restore 0169

		/// <summary>
		/// Connector named in the Register attribute; the runtime calls it when a managed subclass
		/// overrides IsCollectingFrames, so that Java calls can be bound to n_IsCollectingFrames.
		/// </summary>
		static Delegate GetIsCollectingFramesHandler ()
		{
			// Builds the delegate only on the first call and reuses it afterwards;
			// _JniMarshal_PP_Z matches two IntPtr arguments (JNI environment and Java this) and a
			// bool result.
			if (cb_isCollectingFrames == null)
				cb_isCollectingFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCollectingFrames);
			return cb_isCollectingFrames;
		}

		/// <summary>
		/// Entry point reached when Java calls isCollectingFrames on an object whose managed class
		/// overrides the property.
		/// </summary>
		static bool n_IsCollectingFrames (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this; DoNotTransfer leaves the caller's
			// reference untouched, and the null-forgiving operator assumes a peer always exists.
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch reaches the subclass override, and its bool goes back to Java as
			// the method's result.
			return __this.IsCollectingFrames;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSessionListener']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void AddListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the addListenerAsync callback, filled on first use by the connector
		/// below.
		/// </summary>
		static Delegate cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern as the isCollectingFrames connector, but _JniMarshal_PPL_V adds one
		/// object-reference argument and returns nothing.
		/// </summary>
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		/// <summary>
		/// Java calls this when addListenerAsync runs on an object with a managed override;
		/// native_p0 is the listener as a raw JNI reference.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the listener reference into its managed wrapper without taking ownership; a
			// zero reference yields null, which the nullable p0 carries on to the override
			// unchecked.
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Exceptions thrown by the override are handled by the wrapper JNINativeWrapper built
			// around this method, not here.
			__this.AddListenerAsync (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='addToContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("addToContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void AddToContext (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the addToContext callback.
		/// </summary>
		static Delegate cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for addToContext; it pairs n_AddToContext with the same one-object-argument,
		/// void marshal shape used by the listener methods.
		/// </summary>
		static Delegate GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_addToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Java entry point for addToContext on a managed override; native_p0 is the context
		/// reference.
		/// </summary>
		static void n_AddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the context argument without taking ownership; a null Java argument arrives
			// in the override as null.
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddToContext (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='asFrameSaveSession' and count(parameter)=0]"
		[Register ("asFrameSaveSession", "()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;", "GetAsFrameSaveSessionHandler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? AsFrameSaveSession ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for asFrameSaveSession, whose marshal type _JniMarshal_PP_L returns an
		/// object reference as an IntPtr.
		/// </summary>
		static Delegate cb_asFrameSaveSession;
#pragma warning restore 0169

		/// <summary>
		/// Connector for asFrameSaveSession; unlike the void methods, the delegate it builds must
		/// hand a reference back to Java.
		/// </summary>
		static Delegate GetAsFrameSaveSessionHandler ()
		{
			if (cb_asFrameSaveSession == null)
				cb_asFrameSaveSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFrameSaveSession);
			return cb_asFrameSaveSession;
		}

		static IntPtr n_AsFrameSaveSession (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java this before calling the override.
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new local JNI reference that Java receives as the
			// return value; a null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.AsFrameSaveSession ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeBurstFrameSaveConfiguration']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration;)Lcom/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveConfiguration? configuration)
		{
			// Static factory: calls the Java static method create on the class itself, so no
			// existing instance or handle is needed.
			try {
				// Space for the single argument lives on the stack, so the call allocates no heap
				// buffer for its arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null configuration reaches Java as a null reference (IntPtr.Zero), leaving it
				// to the Java method to accept or reject it.
				__args [0] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// The id string joins the Java method name and its JNI signature with a dot; the
				// peer members resolve the static method ID from it and cache it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveConfiguration;)Lcom/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession;", __args);
				// TransferLocalRef makes the returned wrapper own the local reference. If the Java
				// object has no managed peer yet, GetObject builds one, through the Invoker since
				// this class is abstract; the null-forgiving operator assumes Java never returns
				// null.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler")]
		public abstract void Disable ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the disable callback.
		/// </summary>
		static Delegate cb_disable;
#pragma warning restore 0169

		/// <summary>
		/// Connector for disable; _JniMarshal_PP_V takes only the environment and Java this and
		/// returns nothing.
		/// </summary>
		static Delegate GetDisableHandler ()
		{
			if (cb_disable == null)
				cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
			return cb_disable;
		}

		static void n_Disable (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer so the call can reach the subclass override.
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Disable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public abstract bool Empty ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the empty callback.
		/// </summary>
		static Delegate cb_empty;
#pragma warning restore 0169

		/// <summary>
		/// Connector for empty; it returns a bool, so it uses the same PP_Z marshal shape as
		/// isCollectingFrames.
		/// </summary>
		static Delegate GetEmptyHandler ()
		{
			if (cb_empty == null)
				cb_empty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Empty);
			return cb_empty;
		}

		static bool n_Empty (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool is returned directly to Java as the result of empty.
			return __this.Empty ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "GetEnableHandler")]
		public abstract void Enable ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the enable callback.
		/// </summary>
		static Delegate cb_enable;
#pragma warning restore 0169

		/// <summary>
		/// Connector for enable, built with the argument-free, void PP_V shape like disable.
		/// </summary>
		static Delegate GetEnableHandler ()
		{
			if (cb_enable == null)
				cb_enable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Enable);
			return cb_enable;
		}

		static void n_Enable (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed override of Enable.
			__this.Enable ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='flushPendingTasks' and count(parameter)=0]"
		[Register ("flushPendingTasks", "()V", "GetFlushPendingTasksHandler")]
		public abstract void FlushPendingTasks ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the flushPendingTasks callback.
		/// </summary>
		static Delegate cb_flushPendingTasks;
#pragma warning restore 0169

		/// <summary>
		/// Connector for flushPendingTasks, again the argument-free void shape.
		/// </summary>
		static Delegate GetFlushPendingTasksHandler ()
		{
			if (cb_flushPendingTasks == null)
				cb_flushPendingTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushPendingTasks);
			return cb_flushPendingTasks;
		}

		static void n_FlushPendingTasks (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed override of FlushPendingTasks.
			__this.FlushPendingTasks ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='removeFromContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("removeFromContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void RemoveFromContext (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the removeFromContext callback.
		/// </summary>
		static Delegate cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for removeFromContext, mirroring addToContext with one context argument.
		/// </summary>
		static Delegate GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_removeFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		static void n_RemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the context without taking ownership; a null Java argument becomes null.
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFromContext (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSessionListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public abstract void RemoveListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0);

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the removeListenerAsync callback.
		/// </summary>
		static Delegate cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Connector for removeListenerAsync, mirroring addListenerAsync with one listener
		/// argument.
		/// </summary>
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_;
		}

		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener without taking ownership; a null Java argument becomes null.
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListenerAsync (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "GetSaveHandler")]
		public abstract void Save ();

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the save callback.
		/// </summary>
		static Delegate cb_save;
#pragma warning restore 0169

		/// <summary>
		/// Connector for save, the last argument-free void method in this class.
		/// </summary>
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeBurstFrameSaveSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed override of Save.
			__this.Save ();
		}

	}

	/// <summary>
	/// Same Java class registration as the abstract type; this concrete subclass is what GetObject
	/// builds when a Java object of that class reaches managed code without a managed subclass
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession", DoNotGenerateAcw=true)]
	internal class NativeBurstFrameSaveSessionInvoker : NativeBurstFrameSaveSession {

		/// <summary>
		/// Receives the handle and ownership mode chosen by whoever wraps the Java reference and
		/// passes both to the base constructor.
		/// </summary>
		public NativeBurstFrameSaveSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate member cache keyed to the Invoker type; every override below looks up and
		/// caches its Java method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/framesave/NativeBurstFrameSaveSession", typeof (NativeBurstFrameSaveSessionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Names the Invoker as the managed type while the JNI class handle still comes from the
		/// base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool IsCollectingFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='isCollectingFrames' and count(parameter)=0]"
			[Register ("isCollectingFrames", "()Z", "GetIsCollectingFramesHandler")]
			get {
				// Key naming isCollectingFrames and its ()Z signature, used to find and cache the
				// Java method ID.
				const string __id = "isCollectingFrames.()Z";
				try {
					// InvokeAbstractBooleanMethod dispatches through the Java object's own class,
					// so whichever Java subclass implements isCollectingFrames answers.
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSessionListener']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public override unsafe void AddListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0)
		{
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V";
			try {
				// One stack slot for the listener argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener goes to Java as a null reference; otherwise the wrapper's
				// existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so a
				// collection in between cannot release the handle stored in __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='addToContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("addToContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetAddToContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void AddToContext (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0)
		{
			const string __id = "addToContext.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V";
			try {
				// One stack slot for the context argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference; otherwise its current handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper alive for the whole Java call, for the same reason as
				// in AddListenerAsync.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='asFrameSaveSession' and count(parameter)=0]"
		[Register ("asFrameSaveSession", "()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;", "GetAsFrameSaveSessionHandler")]
		public override unsafe Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession? AsFrameSaveSession ()
		{
			const string __id = "asFrameSaveSession.()Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSession;";
			try {
				// TransferLocalRef makes the returned wrapper own the local reference; a null Java
				// result yields null, matching the nullable return type.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSession> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler")]
		public override unsafe void Disable ()
		{
			const string __id = "disable.()V";
			try {
				// The method takes no arguments, so null is passed in place of an argument
				// pointer.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='empty' and count(parameter)=0]"
		[Register ("empty", "()Z", "GetEmptyHandler")]
		public override unsafe bool Empty ()
		{
			const string __id = "empty.()Z";
			try {
				// Returns the Java boolean from empty unchanged.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='enable' and count(parameter)=0]"
		[Register ("enable", "()V", "GetEnableHandler")]
		public override unsafe void Enable ()
		{
			const string __id = "enable.()V";
			try {
				// Argument-free void call, dispatched through the Java object's class like the
				// others.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='flushPendingTasks' and count(parameter)=0]"
		[Register ("flushPendingTasks", "()V", "GetFlushPendingTasksHandler")]
		public override unsafe void FlushPendingTasks ()
		{
			const string __id = "flushPendingTasks.()V";
			try {
				// Argument-free void call to flushPendingTasks on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='removeFromContext' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("removeFromContext", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetRemoveFromContext_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void RemoveFromContext (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0)
		{
			const string __id = "removeFromContext.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null reference, matching how AddToContext passes its
				// argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.framesave.NativeFrameSaveSessionListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_module_framesave_NativeFrameSaveSessionListener_Handler")]
		public override unsafe void RemoveListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Module.Framesave.NativeFrameSaveSessionListener? p0)
		{
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/core/internal/module/framesave/NativeFrameSaveSessionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null listener is sent as a null reference, matching AddListenerAsync.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable until removeListenerAsync returns on the
				// Java side.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.framesave']/class[@name='NativeBurstFrameSaveSession']/method[@name='save' and count(parameter)=0]"
		[Register ("save", "()V", "GetSaveHandler")]
		public override unsafe void Save ()
		{
			const string __id = "save.()V";
			try {
				// Argument-free void call to save on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
