/*
 * Binds the Java abstract class NativeDataCaptureContextSettings to .NET, so managed code can read
 * and write its five settings and managed subclasses can implement them. Calls run in two
 * directions. When Java invokes a getter or setter on an object backed by a managed subclass, the
 * runtime asks the matching Get...Handler method for a cached delegate; that delegate enters an n_
 * method, which finds the managed wrapper and forwards to the abstract property. When managed code
 * holds a Java instance with no managed subclass, the Invoker class stands behind it, and each
 * property call goes out through JNI to the Java implementation. Both classes name the same Java
 * class, but each keeps its own _members table, and every JNI lookup in that class goes through
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
    /// <summary>
    /// The Register attribute ties this managed type to the Java class name. DoNotGenerateAcw=true
    /// means no Java callable wrapper is produced for this type itself, because the Java class
    /// already exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings", DoNotGenerateAcw=true)]
    public abstract class NativeDataCaptureContextSettings : global::Java.Lang.Object {
        /// <summary>
        /// Hides the inherited class_ref and returns the JNI handle of this Java class, resolved
        /// through _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the Java.Lang.Object base at this class's member table, so method IDs are looked
        /// up on this Java class and not on java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base which Java class this binding stands for. The interop layer compares an
        /// instance's actual type against this when it chooses how to dispatch a call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass, taken from the same _members table so that
        /// the two always agree.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists. The transfer argument says whether this
        /// wrapper takes over that reference (TransferLocalRef) or leaves it with the caller
        /// (DoNotTransfer).
        /// </summary>
        protected NativeDataCaptureContextSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NativeDataCaptureContextSettings ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be bound, for example by a derived constructor or by
            // activation. Returning here keeps the constructor from replacing that binding with a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference reference;
            // Passing GetType() instead of this class lets a managed subclass get an instance of
            // its own Java wrapper class. The abstract Java class itself cannot be instantiated.
            reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is bound before the Java constructor runs. If that constructor calls back
            // into overridden members, the n_ methods can then find this wrapper. TransferLocalRef
            // hands the local reference to the wrapper.
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor "()V" on the object that StartCreateInstance
            // allocated.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate. It stays null until the runtime first asks for it, and from
        /// then on the same delegate is reused.
        /// </summary>
        static Delegate? cb_getAnalyticsEndpoint;
#pragma warning disable 0169
        /// <summary>
        /// The getter's Register attribute names this method. The runtime calls it when it
        /// registers native methods for a managed subclass that overrides AnalyticsEndpoint.
        /// </summary>
        static Delegate GetGetAnalyticsEndpointHandler ()
        {
            // Wraps n_GetAnalyticsEndpoint as a delegate with the JNI shape (env, this) returning
            // a reference. JNINativeWrapper.CreateDelegate adds handling so that an exception
            // thrown by the managed override is caught at the native boundary.
            if (cb_getAnalyticsEndpoint == null)
                cb_getAnalyticsEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsEndpoint);
            return cb_getAnalyticsEndpoint;
        }

        /// <summary>
        /// The entry point that Java reaches when it calls getAnalyticsEndpoint on an object backed
        /// by a managed subclass.
        /// </summary>
        static IntPtr n_GetAnalyticsEndpoint (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the Java caller's JNI frame,
            // so the wrapper must not release it.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Gives Java a new local reference to the endpoint's Java peer. JNI releases local
            // references when the native call returns.
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsEndpoint);
        }
#pragma warning restore 0169

        static Delegate? cb_setAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the setter delegate, the same way the getter handler does. The delegate
        /// shape takes one object argument and returns void.
        /// </summary>
        static Delegate GetSetAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_Handler ()
        {
            if (cb_setAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_ == null)
                cb_setAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_);
            return cb_setAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_;
        }

        /// <summary>
        /// Called from Java with the new endpoint as a JNI reference in native_p0.
        /// </summary>
        static void n_SetAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Java may pass null, so no null-forgiving operator is applied here. The argument
            // reference belongs to the caller, so it is not transferred.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Assigning the property dispatches to the managed subclass's override.
            __this.AnalyticsEndpoint = p0;
        }
#pragma warning restore 0169

        static Delegate? cb_getAnalyticsSettings;
#pragma warning disable 0169
        static Delegate GetGetAnalyticsSettingsHandler ()
        {
            if (cb_getAnalyticsSettings == null)
                cb_getAnalyticsSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnalyticsSettings);
            return cb_getAnalyticsSettings;
        }

        /// <summary>
        /// Does the same work as n_GetAnalyticsEndpoint, but for the analytics settings object.
        /// </summary>
        static IntPtr n_GetAnalyticsSettings (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.AnalyticsSettings);
        }
#pragma warning restore 0169

        static Delegate? cb_setAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_;
#pragma warning disable 0169
        static Delegate GetSetAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_Handler ()
        {
            if (cb_setAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_ == null)
                cb_setAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_);
            return cb_setAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_;
        }

        static void n_SetAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The settings argument is looked up without taking ownership, and may be null.
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AnalyticsSettings = p0;
        }
#pragma warning restore 0169

        static Delegate? cb_getEnabledCpusBitset;
#pragma warning disable 0169
        static Delegate GetGetEnabledCpusBitsetHandler ()
        {
            if (cb_getEnabledCpusBitset == null)
                cb_getEnabledCpusBitset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledCpusBitset);
            return cb_getEnabledCpusBitset;
        }

        /// <summary>
        /// Returns a java.lang.String reference and not an object peer, because this property is a
        /// managed string.
        /// </summary>
        static IntPtr n_GetEnabledCpusBitset (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString copies the managed string into a new Java string. The local reference it
            // returns is handed to the Java caller.
            return JNIEnv.NewString (__this.EnabledCpusBitset);
        }
#pragma warning restore 0169

        static Delegate? cb_setEnabledCpusBitset_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetEnabledCpusBitset_Ljava_lang_String_Handler ()
        {
            if (cb_setEnabledCpusBitset_Ljava_lang_String_ == null)
                cb_setEnabledCpusBitset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEnabledCpusBitset_Ljava_lang_String_);
            return cb_setEnabledCpusBitset_Ljava_lang_String_;
        }

        static void n_SetEnabledCpusBitset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString copies the Java string's characters into a managed string. The reference
            // stays with the caller.
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnabledCpusBitset = p0;
        }
#pragma warning restore 0169

        static Delegate? cb_getNumberOfEngineThreads;
#pragma warning disable 0169
        static Delegate GetGetNumberOfEngineThreadsHandler ()
        {
            if (cb_getNumberOfEngineThreads == null)
                cb_getNumberOfEngineThreads = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberOfEngineThreads);
            return cb_getNumberOfEngineThreads;
        }

        /// <summary>
        /// The thread count crosses JNI as a plain int, so no reference conversion or cleanup is
        /// needed.
        /// </summary>
        static int n_GetNumberOfEngineThreads (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.NumberOfEngineThreads;
        }
#pragma warning restore 0169

        static Delegate? cb_setNumberOfEngineThreads_I;
#pragma warning disable 0169
        static Delegate GetSetNumberOfEngineThreads_IHandler ()
        {
            if (cb_setNumberOfEngineThreads_I == null)
                cb_setNumberOfEngineThreads_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumberOfEngineThreads_I);
            return cb_setNumberOfEngineThreads_I;
        }

        /// <summary>
        /// The int argument arrives by value, so there is no handle to look up for it.
        /// </summary>
        static void n_SetNumberOfEngineThreads_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NumberOfEngineThreads = p0;
        }
#pragma warning restore 0169

        static Delegate? cb_getShouldEnableSubscriptionVerifierV2;
#pragma warning disable 0169
        static Delegate GetGetShouldEnableSubscriptionVerifierV2Handler ()
        {
            if (cb_getShouldEnableSubscriptionVerifierV2 == null)
                cb_getShouldEnableSubscriptionVerifierV2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldEnableSubscriptionVerifierV2);
            return cb_getShouldEnableSubscriptionVerifierV2;
        }

        /// <summary>
        /// Returns a JNI boolean directly from the managed override.
        /// </summary>
        static bool n_GetShouldEnableSubscriptionVerifierV2 (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ShouldEnableSubscriptionVerifierV2;
        }
#pragma warning restore 0169

        static Delegate? cb_setShouldEnableSubscriptionVerifierV2_Z;
#pragma warning disable 0169
        static Delegate GetSetShouldEnableSubscriptionVerifierV2_ZHandler ()
        {
            if (cb_setShouldEnableSubscriptionVerifierV2_Z == null)
                cb_setShouldEnableSubscriptionVerifierV2_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldEnableSubscriptionVerifierV2_Z);
            return cb_setShouldEnableSubscriptionVerifierV2_Z;
        }

        /// <summary>
        /// Receives the boolean by value and hands it to the override's setter.
        /// </summary>
        static void n_SetShouldEnableSubscriptionVerifierV2_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ShouldEnableSubscriptionVerifierV2 = p0;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='create' and count(parameter)=0]"
        [Register ("create", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings? Create ()
        {
            // Combines the Java method name with its JNI signature. _members uses this string as
            // the key to find and cache the static method ID.
            const string __id = "create.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;";
            try {
                // Calls the static Java factory with no arguments (null).
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef makes the wrapper take over, and then free, the returned local
                // reference. A null Java result yields null. If the Java object's class has no
                // managed type of its own, it is wrapped in
                // NativeDataCaptureContextSettingsInvoker.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='getAnalyticsEndpoint' and count(parameter)=0]"
        [Register ("getAnalyticsEndpoint", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;", "GetGetAnalyticsEndpointHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint? AnalyticsEndpoint { [global::Android.Runtime.Register ("getAnalyticsEndpoint", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;", "GetGetAnalyticsEndpointHandler")] get; [global::Android.Runtime.Register ("setAnalyticsEndpoint", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;)V", "GetSetAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_Handler")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='getAnalyticsSettings' and count(parameter)=0]"
        [Register ("getAnalyticsSettings", "()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;", "GetGetAnalyticsSettingsHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings? AnalyticsSettings { [global::Android.Runtime.Register ("getAnalyticsSettings", "()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;", "GetGetAnalyticsSettingsHandler")] get; [global::Android.Runtime.Register ("setAnalyticsSettings", "(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;)V", "GetSetAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_Handler")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='getEnabledCpusBitset' and count(parameter)=0]"
        [Register ("getEnabledCpusBitset", "()Ljava/lang/String;", "GetGetEnabledCpusBitsetHandler")]
        public abstract string? EnabledCpusBitset { [global::Android.Runtime.Register ("getEnabledCpusBitset", "()Ljava/lang/String;", "GetGetEnabledCpusBitsetHandler")] get; [global::Android.Runtime.Register ("setEnabledCpusBitset", "(Ljava/lang/String;)V", "GetSetEnabledCpusBitset_Ljava_lang_String_Handler")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='getNumberOfEngineThreads' and count(parameter)=0]"
        [Register ("getNumberOfEngineThreads", "()I", "GetGetNumberOfEngineThreadsHandler")]
        public abstract int NumberOfEngineThreads { [global::Android.Runtime.Register ("getNumberOfEngineThreads", "()I", "GetGetNumberOfEngineThreadsHandler")] get; [global::Android.Runtime.Register ("setNumberOfEngineThreads", "(I)V", "GetSetNumberOfEngineThreads_IHandler")] set; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextSettings']/method[@name='getShouldEnableSubscriptionVerifierV2' and count(parameter)=0]"
        [Register ("getShouldEnableSubscriptionVerifierV2", "()Z", "GetGetShouldEnableSubscriptionVerifierV2Handler")]
        public abstract bool ShouldEnableSubscriptionVerifierV2 { [global::Android.Runtime.Register ("getShouldEnableSubscriptionVerifierV2", "()Z", "GetGetShouldEnableSubscriptionVerifierV2Handler")] get; [global::Android.Runtime.Register ("setShouldEnableSubscriptionVerifierV2", "(Z)V", "GetSetShouldEnableSubscriptionVerifierV2_ZHandler")] set; }

        /// <summary>
        /// The member table for this type, keyed by the Java class name. class_ref, the threshold
        /// members, the constructor and Create all look up through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings", typeof (NativeDataCaptureContextSettings));
    }

    /// <summary>
    /// The concrete class used when a Java object of this abstract class reaches managed code
    /// without a managed subclass of its own. Each override forwards through JNI to the Java
    /// implementation.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings", DoNotGenerateAcw=true)]
    internal class NativeDataCaptureContextSettingsInvoker : NativeDataCaptureContextSettings {

        /// <summary>
        /// Activation constructor, used when an existing Java reference is wrapped, for example by
        /// GetObject in Create.
        /// </summary>
        public NativeDataCaptureContextSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Returns the invoker's own table, so its JNI calls are tied to the invoker's managed
        /// type.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint? AnalyticsEndpoint {
            [Register ("getAnalyticsEndpoint", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;", "GetGetAnalyticsEndpointHandler")]
            get {
                const string __id = "getAnalyticsEndpoint.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;";
                try {
                    // The "Abstract" call form uses virtual dispatch, so the concrete Java
                    // subclass's implementation runs.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // Takes ownership of the returned local reference and releases it after
                    // wrapping. A null Java result gives null.
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setAnalyticsEndpoint", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;)V", "GetSetAnalyticsEndpoint_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeServerEndpoint_Handler")]
            set {
                const string __id = "setAnalyticsEndpoint.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;)V";
                // One argument slot is allocated on the stack, so building the argument creates no
                // heap allocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The value is cast to Java.Lang.Object to read its JNI handle. A null value
                // passes IntPtr.Zero, which Java receives as null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                // Keeps value reachable until the JNI call has returned. Otherwise the collector
                // could finalize the wrapper and release its handle while Java is still using it.
                global::System.GC.KeepAlive (value);
            }
        }

        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings? AnalyticsSettings {
            [Register ("getAnalyticsSettings", "()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;", "GetGetAnalyticsSettingsHandler")]
            get {
                const string __id = "getAnalyticsSettings.()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setAnalyticsSettings", "(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;)V", "GetSetAnalyticsSettings_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeAnalyticsSettings_Handler")]
            set {
                const string __id = "setAnalyticsSettings.(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Reads the handle directly. A null value again becomes a Java null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                // Holds the settings wrapper alive across the call, for the same reason as the
                // endpoint setter.
                global::System.GC.KeepAlive (value);
            }
        }

        public override unsafe string? EnabledCpusBitset {
            [Register ("getEnabledCpusBitset", "()Ljava/lang/String;", "GetGetEnabledCpusBitsetHandler")]
            get {
                const string __id = "getEnabledCpusBitset.()Ljava/lang/String;";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // GetString copies the Java string and, because of TransferLocalRef, deletes
                    // the local reference afterwards.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Register ("setEnabledCpusBitset", "(Ljava/lang/String;)V", "GetSetEnabledCpusBitset_Ljava_lang_String_Handler")]
            set {
                const string __id = "setEnabledCpusBitset.(Ljava/lang/String;)V";
                // Creates a temporary Java string that holds the managed value for the duration of
                // the call.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Runs even if the Java setter throws, so the local reference is always
                    // released. This drops only the native handle; Java code that stored the
                    // string still keeps it.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        public override unsafe int NumberOfEngineThreads {
            [Register ("getNumberOfEngineThreads", "()I", "GetGetNumberOfEngineThreadsHandler")]
            get {
                const string __id = "getNumberOfEngineThreads.()I";
                // The int comes back by value, so there is no reference to release.
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
            }
            [Register ("setNumberOfEngineThreads", "(I)V", "GetSetNumberOfEngineThreads_IHandler")]
            set {
                const string __id = "setNumberOfEngineThreads.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A primitive argument carries no managed object, so no KeepAlive is needed after
                // the call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        public override unsafe bool ShouldEnableSubscriptionVerifierV2 {
            [Register ("getShouldEnableSubscriptionVerifierV2", "()Z", "GetGetShouldEnableSubscriptionVerifierV2Handler")]
            get {
                const string __id = "getShouldEnableSubscriptionVerifierV2.()Z";
                // The boolean result is read straight from the JNI call.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
            [Register ("setShouldEnableSubscriptionVerifierV2", "(Z)V", "GetSetShouldEnableSubscriptionVerifierV2_ZHandler")]
            set {
                const string __id = "setShouldEnableSubscriptionVerifierV2.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Packs the boolean into the single argument slot before the virtual void call.
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Uses the same Java class name as the abstract class, but registers the invoker as its
        /// managed peer type, so ThresholdType reports the invoker.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings", typeof (NativeDataCaptureContextSettingsInvoker));
    }
}
