/*
 * Adapts the Java frame source interface and a helper class for its listener to C#.
 * IFrameSourceInvoker wraps any Java object that implements the interface. Its CurrentState,
 * DesiredState, AddListener, RemoveListener and SwitchToDesiredState members each resolve a method
 * ID on the object's own class, keep it in an instance field, and make a JNI call. The static n_
 * methods run the other way: Java calls them to reach a managed IFrameSource implementation, and
 * each is obtained through a delegate built on first request. FrameSourceListenerDefaultImpls
 * calls static Java helpers that take the listener as an explicit first argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// This wrapper has no methods here, only the plumbing needed to bind the Java nested class by
    /// name.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSource$DefaultImpls", DoNotGenerateAcw=true)]
    internal sealed class FrameSourceDefaultImpls : global::Java.Lang.Object {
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
        /// The runtime uses this constructor to wrap an existing Java object of the nested class.
        /// </summary>
        internal FrameSourceDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSource$DefaultImpls", typeof (FrameSourceDefaultImpls));
    }

    /// <summary>
    /// This invoker is registered under the interface's Java name, so the runtime can use it to
    /// wrap Java objects typed as that interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSource", DoNotGenerateAcw=true)]
    internal class IFrameSourceInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.IFrameSource {
        /// <summary>
        /// Holds a global reference to the runtime class of the wrapped object, not the interface;
        /// method IDs are resolved against it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// This is the interface's own class handle, used only by Validate to check incoming
        /// objects.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Unlike the other wrappers, this reports the concrete object's class held in class_ref.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for a Java handle as an IFrameSource; transfer says whether
        /// the caller's reference is consumed.
        /// </summary>
        public static global::Evsanix.DataCapture.Core.Source.IFrameSource? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (handle, transfer);
        }
        
        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs before the base constructor takes the handle. An object that does not
            // implement the interface is rejected with an InvalidCastException that names its Java
            // class.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.source.FrameSource"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // The global class reference is deleted only if it is set. Zeroing it afterwards makes
            // a second Dispose skip the delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IFrameSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current JNI
            // frame. It is promoted to a global reference that lasts as long as the invoker, and
            // the local one is freed right away.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }
        
        /// <summary>
        /// Caches the delegate through which Java calls getCurrentState on a managed
        /// implementation; it is built once and reused after that.
        /// </summary>
        static Delegate? cb_getCurrentState;
#pragma warning disable 0169
        /// <summary>
        /// JNINativeWrapper wraps n_GetCurrentState so that managed exceptions are handled at the
        /// JNI boundary instead of escaping into Java.
        /// </summary>
        static Delegate GetGetCurrentStateHandler ()
        {
            if (cb_getCurrentState == null)
                cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentState);
            return cb_getCurrentState;
        }

        static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed object behind the Java this pointer without taking over the
            // reference, which still belongs to the Java caller.
            global::Evsanix.DataCapture.Core.Source.IFrameSource __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle creates a new local reference to the state's Java object, and Java
            // receives it as the return value.
            return JNIEnv.ToLocalJniHandle (__this.CurrentState);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// The ID is zero until first use. Each invoker resolves its own ID, because class_ref
        /// differs from one wrapped object to another.
        /// </summary>
        IntPtr id_getCurrentState;
        public Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
            get {
                if (id_getCurrentState == IntPtr.Zero)
                    id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;");
                // CallObjectMethod dispatches virtually and returns a local reference, which
                // GetObject takes over. The ! only silences the nullable warning and does no
                // runtime check.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.FrameSourceState> (JNIEnv.CallObjectMethod (Handle, id_getCurrentState), JniHandleOwnership.TransferLocalRef)!;
            }
        }
        
        /// <summary>
        /// Caches the delegate through which Java calls getDesiredState on a managed
        /// implementation.
        /// </summary>
        static Delegate? cb_getDesiredState;
#pragma warning disable 0169
        static Delegate GetGetDesiredStateHandler ()
        {
            if (cb_getDesiredState == null)
                cb_getDesiredState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDesiredState);
            return cb_getDesiredState;
        }

        /// <summary>
        /// Entry point for Java calling getDesiredState; it answers with the managed object's
        /// DesiredState.
        /// </summary>
        static IntPtr n_GetDesiredState (IntPtr jnienv, IntPtr native__this)
        {
            global::Evsanix.DataCapture.Core.Source.IFrameSource __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // As with CurrentState, Java receives a new local reference to the state.
            return JNIEnv.ToLocalJniHandle (__this.DesiredState);
        }
#pragma warning restore 0169
        
        IntPtr id_getDesiredState;
        public Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
            get {
                if (id_getDesiredState == IntPtr.Zero)
                    id_getDesiredState = JNIEnv.GetMethodID (class_ref, "getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;");
                // Each read is a fresh JNI call; only the method ID is kept between reads.
                return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.FrameSourceState> (JNIEnv.CallObjectMethod (Handle, id_getDesiredState), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Caches the delegate through which Java calls addListener on a managed implementation.
        /// </summary>
        static Delegate? cb_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
#pragma warning disable 0169
        static Delegate GetAddListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_Handler ()
        {
            if (cb_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ == null)
                cb_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_);
            return cb_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
        }

        /// <summary>
        /// Entry point for Java calling addListener; the third parameter is the listener's JNI
        /// handle.
        /// </summary>
        static void n_AddListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Evsanix.DataCapture.Core.Source.IFrameSource __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null listener handle makes GetObject return null, and that null is passed
            // unchanged to the managed AddListener.
            global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.AddListener (listener);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Each invoker has its own cached method ID for addListener.
        /// </summary>
        IntPtr id_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
        public unsafe void AddListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? listener)
        {
            if (id_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ == IntPtr.Zero)
                id_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V");
            JValue* __args = stackalloc JValue [1];
            // JValue carries the listener's Java handle, or a null reference when listener is
            // null.
            __args [0] = new JValue (listener);
            // The call dispatches on the wrapped Java object, so the addListener implementation of
            // that object's class runs.
            JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_, __args);
        }
        
        /// <summary>
        /// Caches the delegate through which Java calls removeListener on a managed implementation.
        /// </summary>
        static Delegate? cb_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
#pragma warning disable 0169
        static Delegate GetRemoveListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_Handler ()
        {
            if (cb_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ == null)
                cb_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_);
            return cb_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
        }

        /// <summary>
        /// Entry point for Java calling removeListener; it follows the same steps as the add path.
        /// </summary>
        static void n_RemoveListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Evsanix.DataCapture.Core.Source.IFrameSource __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener wrapper is obtained without taking over the handle, so the Java caller
            // keeps its reference.
            global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? listener = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSourceListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveListener (listener);
        }
#pragma warning restore 0169
        
        IntPtr id_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_;
        /// <summary>
        /// Resolves and caches removeListener the same way as AddListener, using its own ID field.
        /// </summary>
        public unsafe void RemoveListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? listener)
        {
            if (id_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ == IntPtr.Zero)
                id_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (listener);
            // This is a void call, so no result is read back from Java.
            JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_, __args);
        }

        /// <summary>
        /// Caches the delegate through which Java calls switchToDesiredState, whose signature takes
        /// a state and an async callback.
        /// </summary>
        static Delegate? cb_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_;
#pragma warning disable 0169
        static Delegate GetSwitchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_Handler ()
        {
            if (cb_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_ == null)
                cb_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SwitchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_);
            return cb_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_;
        }

        /// <summary>
        /// Entry point for Java calling switchToDesiredState; the state handle and the callback
        /// handle arrive as separate parameters.
        /// </summary>
        static void n_SwitchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state, IntPtr native__callback)
        {
            global::Evsanix.DataCapture.Core.Source.IFrameSource __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both the state and the callback are wrapped without taking ownership, and either one
            // can arrive as null.
            global::Evsanix.DataCapture.Core.Source.FrameSourceState? state = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState> (native_state, JniHandleOwnership.DoNotTransfer)!;
            global::Evsanix.DataCapture.Core.Common.Async.ICallback? callback = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Async.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
            __this.SwitchToDesiredState (state, callback);
        }
#pragma warning restore 0169
        
        IntPtr id_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_;
        /// <summary>
        /// The method ID is resolved lazily like the others, against the signature that lists the
        /// state first and the callback second.
        /// </summary>
        public unsafe void SwitchToDesiredState (global::Evsanix.DataCapture.Core.Source.FrameSourceState? state, global::Evsanix.DataCapture.Core.Common.Async.ICallback? callback)
        {
            if (id_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_ == IntPtr.Zero)
                id_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_ = JNIEnv.GetMethodID (class_ref, "switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V");
            // The two slots must follow the order of the JNI signature, state first and then
            // callback; otherwise Java would receive arguments of the wrong types.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (state);
            __args [1] = new JValue (callback);
            JNIEnv.CallVoidMethod (Handle, id_switchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_, __args);
        }

        /// <summary>
        /// This is the peer table for the interface's Java name; java_class_ref and ThresholdType
        /// are both read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSource", typeof (IFrameSourceInvoker));
    }
    
    /// <summary>
    /// Wraps a Java helper class of static methods for the listener interface; each method takes
    /// the listener as an explicit _this argument.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/FrameSourceListener$DefaultImpls", DoNotGenerateAcw=true)]
    internal sealed class FrameSourceListenerDefaultImpls : global::Java.Lang.Object {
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

        internal FrameSourceListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Every static call below is resolved through this table, which is bound to the nested
        /// helper class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceListener$DefaultImpls", typeof (FrameSourceListenerDefaultImpls));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceListener.DefaultImpls']/method[@name='onFrameOutput' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSource'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
        [Register ("onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? _this, global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource, global::Evsanix.DataCapture.Core.Data.IFrameData? frame)
        {
            // The signature order is listener, frame source, then frame data; the __args slots
            // below must keep that order.
            const string __id = "onFrameOutput.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            var __args = stackalloc JniArgumentValue [3];
            // Each null argument is sent as IntPtr.Zero; this method does no null checks of its
            // own.
            __args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
            __args [1] = new JniArgumentValue (((object) frameSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
            __args [2] = new JniArgumentValue (((object) frame) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frame).Handle);
            // A static void call on the helper class, so nothing is read back.
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            // All three wrappers are kept alive until after the call, so their handles stay valid
            // while Java uses them.
            GC.KeepAlive (_this);
            GC.KeepAlive (frameSource);
            GC.KeepAlive (frame);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSource']]"
        [Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? _this, global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource)
        {
            // onObservationStarted takes only the listener and the frame source, so two argument
            // slots are enough.
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
            __args [1] = new JniArgumentValue (((object) frameSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            GC.KeepAlive (_this);
            // Both wrappers are kept alive until the Java call has returned.
            GC.KeepAlive (frameSource);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSource']]"
        [Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
        public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? _this, global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource)
        {
            // onObservationStopped has the same two-argument shape as onObservationStarted.
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;)V";
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
            __args [1] = new JniArgumentValue (((object) frameSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            GC.KeepAlive (_this);
            // Both wrappers are kept alive until after the call, the same as in the started
            // variant.
            GC.KeepAlive (frameSource);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceListener.DefaultImpls']/method[@name='onStateChanged' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSource'] and parameter[3][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
        [Register ("onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "")]
        public static unsafe void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener? _this, global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource, global::Evsanix.DataCapture.Core.Source.FrameSourceState? newState)
        {
            // The third argument is the new FrameSourceState, passed by its Java handle.
            const string __id = "onStateChanged.(Lcom/evsanix/datacapture/core/source/FrameSourceListener;Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V";
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (((object) _this) == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
            __args [1] = new JniArgumentValue (((object) frameSource) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
            // A null newState reaches Java as a null reference.
            __args [2] = new JniArgumentValue (((object) newState) == null ? IntPtr.Zero : ((global::Java.Lang.Object) newState).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
            GC.KeepAlive (_this);
            GC.KeepAlive (frameSource);
            // The state wrapper is kept alive last, together with the other two arguments.
            GC.KeepAlive (newState);
        }
    }
}
