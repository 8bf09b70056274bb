/*
 * Binds the Java abstract class NativeDataCaptureMode to .NET, so managed code can read a mode's
 * context, its enabled flag and whether it is attached, and managed subclasses can implement the
 * mode. When Java calls one of its methods on an object backed by a managed subclass, the runtime
 * gets a delegate from the matching Get...Handler method; the n_ method then finds the managed
 * wrapper and forwards to the abstract member. OnContextAttached and OnContextDetached are
 * callbacks that receive the context from Java. Context and IsAttachedToContext only have getters,
 * so no setter delegates exist for them. Every JNI lookup goes through the static _members table
 * declared at the end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
    /// <summary>
    /// Maps this managed type to the Java class. No Java callable wrapper is produced for this type
    /// itself.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode", DoNotGenerateAcw=true)]
    public abstract class NativeDataCaptureMode : global::Java.Lang.Object {
        /// <summary>
        /// Hides the inherited class_ref and returns this Java class's JNI handle through _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base class look up methods on this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Class handle that the interop layer uses when it decides how to dispatch calls on this
        /// type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass, taken from the same table.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer argument decides whether the wrapper
        /// takes ownership of it.
        /// </summary>
        protected NativeDataCaptureMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NativeDataCaptureMode ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already bound, so the object is not given a second
            // Java peer.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference reference;
            // GetType() lets a managed subclass instantiate its own Java wrapper class, since the
            // abstract Java class cannot be instantiated.
            reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Binds the handle before the Java constructor runs, so callbacks made during
            // construction find this wrapper.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object that was just allocated.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for getContext. It is created on first request and then reused.
        /// </summary>
        static Delegate? cb_getContext;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Context getter's Register attribute. The runtime calls it when a managed
        /// subclass overrides Context.
        /// </summary>
        static Delegate GetGetContextHandler ()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
            return cb_getContext;
        }

        /// <summary>
        /// Java reaches this method when it calls getContext on an object backed by a managed
        /// subclass.
        /// </summary>
        static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
        {
            // The this-reference belongs to the Java caller, so it is looked up without being
            // transferred.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to the context's Java peer, which JNI releases when
            // the call returns.
            return JNIEnv.ToLocalJniHandle (__this.Context);
        }
#pragma warning restore 0169

        static Delegate? cb_isEnabled;
#pragma warning disable 0169
        /// <summary>
        /// Builds the isEnabled delegate lazily. Its shape returns a JNI boolean.
        /// </summary>
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
            return cb_isEnabled;
        }

        /// <summary>
        /// Forwards isEnabled from Java to the managed Enabled getter.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Enabled;
        }
#pragma warning restore 0169

        static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
        static Delegate GetSetEnabled_ZHandler ()
        {
            if (cb_setEnabled_Z == null)
                cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
            return cb_setEnabled_Z;
        }

        /// <summary>
        /// Receives the new enabled flag by value and assigns it through the managed override.
        /// </summary>
        static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Enabled = p0;
        }
#pragma warning restore 0169

        static Delegate? cb_isAttachedToContext;
#pragma warning disable 0169
        /// <summary>
        /// Provides the delegate for isAttachedToContext. The property has no setter, so only this
        /// one direction is registered.
        /// </summary>
        static Delegate GetIsAttachedToContextHandler ()
        {
            if (cb_isAttachedToContext == null)
                cb_isAttachedToContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAttachedToContext);
            return cb_isAttachedToContext;
        }

        /// <summary>
        /// Reports the managed subclass's attachment state back to Java as a boolean.
        /// </summary>
        static bool n_IsAttachedToContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsAttachedToContext;
        }
#pragma warning restore 0169

        static Delegate? cb_onContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate for the attach callback. It takes one object argument and returns
        /// void.
        /// </summary>
        static Delegate GetOnContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
        {
            if (cb_onContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
                cb_onContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
            return cb_onContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
        }

        /// <summary>
        /// Called from Java with the context being attached, passed as a JNI reference in
        /// native_p0.
        /// </summary>
        static void n_OnContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The context may be null, and it is not owned here. DoNotTransfer leaves the
            // reference with the Java caller.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Hands the wrapped context to the subclass's OnContextAttached override.
            __this.OnContextAttached (p0);
        }
#pragma warning restore 0169

        static Delegate? cb_onContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
#pragma warning disable 0169
        /// <summary>
        /// Provides the delegate for the detach callback, built the same way as the attach
        /// delegate.
        /// </summary>
        static Delegate GetOnContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
        {
            if (cb_onContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
                cb_onContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
            return cb_onContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
        }

        /// <summary>
        /// Called from Java with the context being detached.
        /// </summary>
        static void n_OnContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the context argument without taking ownership. The result may be null.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the detach notification to the managed override.
            __this.OnContextDetached (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='getContext' and count(parameter)=0]"
        [Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? Context { [global::Android.Runtime.Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='isEnabled' and count(parameter)=0]"
        [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
        public abstract bool Enabled { [global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get; [global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='isAttachedToContext' and count(parameter)=0]"
        [Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
        public abstract bool IsAttachedToContext { [global::Android.Runtime.Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='onContextAttached' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
        [Register ("onContextAttached", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
        public abstract void OnContextAttached (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='onContextDetached' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
        [Register ("onContextDetached", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
        public abstract void OnContextDetached (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

        /// <summary>
        /// Member table keyed by the Java class name. class_ref, the threshold members and the
        /// constructor all resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode", typeof (NativeDataCaptureMode));
    }
}
