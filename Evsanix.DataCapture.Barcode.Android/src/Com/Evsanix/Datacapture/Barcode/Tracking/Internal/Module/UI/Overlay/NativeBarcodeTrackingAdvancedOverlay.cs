/*
 * Binds a Java overlay class to .NET as an abstract peer type that works in both directions. Calls
 * from Java enter through the static n_ callbacks, whose delegates are built lazily by the
 * Get...Handler methods named in each Register attribute. Each callback finds the managed peer for
 * the incoming handle and forwards to the abstract member that a subclass implements. Calls from
 * .NET into an existing Java object go through NativeBarcodeTrackingAdvancedOverlayInvoker, which
 * implements every abstract member by invoking the Java method of the same name and signature
 * through a JniPeerMembers table. Create calls a static Java factory and wraps the object it
 * returns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay
{
    /// <summary>
    /// DoNotGenerateAcw stops the runtime from emitting a Java wrapper class for this type; the
    /// name given is the existing Java class it represents.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay", DoNotGenerateAcw=true)]
    public abstract class NativeBarcodeTrackingAdvancedOverlay : global::Java.Lang.Object {
        /// <summary>
        /// Holds the getter's callback delegate once it is built, so later registrations reuse it
        /// instead of wrapping n_GetShouldShowScanAreaGuides again.
        /// </summary>
        static Delegate cb_getShouldShowScanAreaGuides;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the getter's Register attribute; the runtime asks for it when
        /// binding the Java getShouldShowScanAreaGuides method of a managed subclass to native
        /// code.
        /// </summary>
        static Delegate GetGetShouldShowScanAreaGuidesHandler ()
        {
            if (cb_getShouldShowScanAreaGuides == null)
                cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
            return cb_getShouldShowScanAreaGuides;
        }

        /// <summary>
        /// Entry point when Java calls getShouldShowScanAreaGuides on an object backed by a managed
        /// subclass. DoNotTransfer looks up the peer without taking ownership of the incoming
        /// reference, because the JVM still owns that reference for the length of the call.
        /// </summary>
        static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldShowScanAreaGuides;
        }

        /// <summary>
        /// Same lazy cache as the getter's, but for the setter callback.
        /// </summary>
        static Delegate cb_setShouldShowScanAreaGuides_Z;
        static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
        {
            if (cb_setShouldShowScanAreaGuides_Z == null)
                cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
            return cb_setShouldShowScanAreaGuides_Z;
        }

        /// <summary>
        /// Java's setShouldShowScanAreaGuides arrives here. p0 is its boolean argument and is
        /// assigned straight to the managed property, so the subclass setter decides what happens.
        /// </summary>
        static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ShouldShowScanAreaGuides = p0;
        }

        /// <summary>
        /// Both accessors are bound to Java methods. A managed subclass implements them and Java
        /// reaches them through the n_ callbacks; for a plain Java object, the invoker's overrides
        /// call into Java instead.
        /// </summary>
        public abstract bool ShouldShowScanAreaGuides {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
            [Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
            get;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
            set;
        }

        static Delegate cb_asDataCaptureOverlay;
        static Delegate GetAsDataCaptureOverlayHandler ()
        {
            if (cb_asDataCaptureOverlay == null)
                cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
            return cb_asDataCaptureOverlay;
        }

        /// <summary>
        /// Hands the overlay produced by the managed override back to Java as a new local
        /// reference, which the JVM frees when the native call returns.
        /// </summary>
        static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
        [Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
        [Register ("create", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay Create (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking barcodeTracking)
        {
            // The key is the method name, a dot, then the JNI signature; _members uses it to find
            // and cache the static method's ID.
            const string __id = "create.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null barcodeTracking is not rejected here; it is passed on as a null Java
                // reference, and the Java factory decides what to do with it.
                __args [0] = new JniArgumentValue ((barcodeTracking == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeTracking).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the returned local reference to GetObject, which releases
                // it after finding or creating the managed peer. A null result from Java comes
                // back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_requireArFeatureAvailabilityFromContext;
        static Delegate GetRequireArFeatureAvailabilityFromContextHandler ()
        {
            if (cb_requireArFeatureAvailabilityFromContext == null)
                cb_requireArFeatureAvailabilityFromContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RequireArFeatureAvailabilityFromContext);
            return cb_requireArFeatureAvailabilityFromContext;
        }

        /// <summary>
        /// Callback for requireArFeatureAvailabilityFromContext: it looks up the peer like the
        /// other callbacks, then returns the managed result to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_RequireArFeatureAvailabilityFromContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RequireArFeatureAvailabilityFromContext ());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='requireArFeatureAvailabilityFromContext' and count(parameter)=0]"
        [Register ("requireArFeatureAvailabilityFromContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "GetRequireArFeatureAvailabilityFromContextHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability RequireArFeatureAvailabilityFromContext ();

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/constructor[@name='NativeBarcodeTrackingAdvancedOverlay' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeBarcodeTrackingAdvancedOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero for a fresh managed construction. A nonzero
            // handle means this peer is already bound to a Java object, so no second Java object
            // is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Passing the runtime type lets a managed subclass get an instance of its own Java
                // wrapper class rather than of the abstract Java class. The object returned here
                // is allocated, but its ()V constructor has not run yet.
                o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle must be bound before the constructor runs, so that any call Java
                // makes back into this object during construction finds this peer.
                // TransferLocalRef replaces the local reference with one the peer owns.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the object that is already allocated.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);

            } finally {
            }
        }

        /// <summary>
        /// JNI handle of the Java class for this type, resolved through _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One table per managed type, keyed by the Java class name. Every static call, instance
        /// call and object creation in this class resolves its Java method through it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay", typeof (NativeBarcodeTrackingAdvancedOverlay));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, identifies this binding's Java class and managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this peer takes over javaReference
        /// or leaves it with the caller.
        /// </summary>
        protected NativeBarcodeTrackingAdvancedOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }

    /// <summary>
    /// Concrete subclass used to wrap Java objects of the abstract class when no managed subclass
    /// backs them. Each override calls the Java method rather than managed code.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay", DoNotGenerateAcw=true)]
    internal class NativeBarcodeTrackingAdvancedOverlayInvoker : NativeBarcodeTrackingAdvancedOverlay {

        public NativeBarcodeTrackingAdvancedOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
        }

        /// <summary>
        /// Uses the same Java class name but is tied to the invoker type, so ManagedPeerType
        /// reports NativeBarcodeTrackingAdvancedOverlayInvoker.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay", typeof (NativeBarcodeTrackingAdvancedOverlayInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public override unsafe bool ShouldShowScanAreaGuides {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
            [Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
            get {
                const string __id = "getShouldShowScanAreaGuides.()Z";
                // InvokeAbstractBooleanMethod uses virtual dispatch on the Java object, so the
                // getter of whichever Java class implements it supplies the answer.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
            set {
                const string __id = "setShouldShowScanAreaGuides.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The bool is packed as a JNI boolean into the single stack-allocated argument
                    // slot.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
        [Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
        {
            const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
            try {
                // The Java method returns a local reference that GetObject takes over through
                // TransferLocalRef; a null Java result yields null.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingAdvancedOverlay']/method[@name='requireArFeatureAvailabilityFromContext' and count(parameter)=0]"
        [Register ("requireArFeatureAvailabilityFromContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "GetRequireArFeatureAvailabilityFromContextHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability RequireArFeatureAvailabilityFromContext ()
        {
            const string __id = "requireArFeatureAvailabilityFromContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
            try {
                // Same pattern as AsDataCaptureOverlay, returning the Java feature-availability
                // object wrapped in its managed peer.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

    }
}
