/*
 * Wraps a Java barcode-tracking mode object through JNI so C# callers can create it, apply
 * settings, turn it on or off, attach listeners, and build or update it from JSON. Most wrappers
 * look up a Java method by its name-and-signature string in the shared _members table. They pack
 * arguments into a stack-allocated JniArgumentValue array, with null managed objects becoming
 * IntPtr.Zero, call Java, and wrap any returned local reference as a managed peer. The members at
 * the top add conveniences over the internal calls: ApplySettingsAsync turns a Java completion
 * Runnable into a Task, and the JSON methods rethrow any failure as ArgumentException. The nested
 * Companion class issues the same Java factory calls as instance calls on a companion peer.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", DoNotGenerateAcw=true)]
    public sealed class BarcodeTracking : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode, global::Android.Runtime.IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The returned task completes only when the Java side runs the Runnable handed over as
        /// whenDone, so awaiting it waits for the settings to be applied rather than merely
        /// submitted. An exception thrown by ApplySettingsInternal itself propagates synchronously
        /// from this call and does not reach the task.
        /// </summary>
        public Task ApplySettingsAsync(BarcodeTrackingSettings settings)
        {
            // The bool value carries no meaning; it exists only because TaskCompletionSource needs
            // a result type, and callers see a plain Task.
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
            // The lambda runs on whatever thread Java invokes the Runnable from, and SetResult
            // runs any synchronous continuations there. A second invocation of the Runnable would
            // make SetResult throw, because the task is already complete.
            this.ApplySettingsInternal(settings, new Runnable(() => {
                tcs.SetResult(true);
                return;
            }));

            return tcs.Task;
        }

        /// <summary>
        /// Each read calls the static Java factory again instead of caching a value, so two reads
        /// produce two separate CameraSettings wrappers.
        /// </summary>
        public static CameraSettings RecommendedCameraSettings {
            get {
                return CreateRecommendedCameraSettingsInternal();
            }
        }

        /// <summary>
        /// Any exception from the Java call, whatever its type, is rethrown as ArgumentException
        /// with the same message and the original as InnerException. Callers therefore only need to
        /// catch one type when the context or JSON is rejected.
        /// </summary>
        public static BarcodeTracking FromJson(DataCaptureContext dataCaptureContext, string jsonData)
        {
            try
            {
                return BarcodeTracking.FromJsonInternal(dataCaptureContext, jsonData);
            }
            catch (global::System.Exception e)
            {
                throw new System.ArgumentException(e.Message, e);
            }
        }

        /// <summary>
        /// Same exception conversion as FromJson, but it changes this existing instance in place
        /// instead of returning a new one.
        /// </summary>
        public void UpdateFromJson(string jsonData)
        {
            try
            {
                this.UpdateFromJsonInternal(jsonData);
            }
            catch (global::System.Exception e)
            {
                throw new System.ArgumentException(e.Message, e);
            }
        }

        /// <summary>
        /// This table is bound to the Java class name and shared by every instance. Each wrapper
        /// resolves its JNI method through it using the __id strings, so an __id must match the
        /// Java name and signature exactly or the lookup fails at call time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking", typeof (BarcodeTracking));

        /// <summary>
        /// The raw JNI class handle, taken from the same peer table. The new modifier hides the
        /// base class member of the same name.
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
        /// ThresholdClass and ThresholdType report this exact class and managed type to the
        /// Java.Lang.Object base for its peer handling.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists; no Java object is created here.
        /// The transfer argument says whether this wrapper takes over the given reference.
        /// </summary>
        internal BarcodeTracking (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='getDataCaptureContext' and count(parameter)=0]"
        public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Context {
            [Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get {
                const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
                try {
                    // The call is non-virtual: it binds to this class's Java method and not to any
                    // override.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands the returned local reference to the wrapper so it is
                    // released there. A zero handle yields null.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='isEnabled' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        public unsafe bool Enabled {
            [Register ("isEnabled", "()Z", "")]
            get {
                const string __id = "isEnabled.()Z";
                try {
                    // The value is read from Java on every access; nothing is cached on the C#
                    // side, so it reflects changes made from either side.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setEnabled", "(Z)V", "")]
            set {
                const string __id = "setEnabled.(Z)V";
                try {
                    // There is a single jboolean argument, so a one-slot stack buffer is enough;
                    // it is freed automatically when the method returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener']]"
        [Register ("addListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public unsafe void AddListener (global::Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListener listener)
        {
            // The listener is cast to Java.Lang.Object to get its JNI handle. An implementation
            // that does not derive from Java.Lang.Object throws InvalidCastException here, and a
            // null listener is passed to Java as a null reference.
            const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed listener reachable until the Java call returns, so its peer is
                // not collected while Java is still reading the handle.
                GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSettings']]"
        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)V", "")]
        internal unsafe void ApplySettingsInternal (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings settings)
        {
            // Overload without a completion callback: it returns as soon as the Java call returns
            // and gives no signal of when the settings take effect.
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // The finally block keeps settings alive through the call even if Java throws.
                GC.KeepAlive (settings);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSettings'] and parameter[2][@type='java.lang.Runnable']]"
        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;Ljava/lang/Runnable;)V", "")]
        internal unsafe void ApplySettingsInternal (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings settings, global::Java.Lang.IRunnable whenDone)
        {
            // Overload used by ApplySettingsAsync; the second argument is the Runnable that Java
            // runs when it is done.
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;Ljava/lang/Runnable;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                __args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (settings);
                // Both arguments are kept alive only for the duration of this call.
                GC.KeepAlive (whenDone);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
        [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettingsInternal ()
        {
            const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
            try {
                // Static Java call with no parameters, so null stands in for an empty argument
                // array.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSettings']]"
        [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext context, global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings settings)
        {
            // Public factory that creates a new Java tracking object for the given context and
            // settings and wraps it. Either argument may be null, in which case Java receives a
            // null reference.
            const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The result is wrapped with TransferLocalRef, so the wrapper owns the only
                // reference this method obtained.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (settings);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='java.lang.String']]"
        [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking FromJsonInternal (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, string jsonData)
        {
            // Backs the public FromJson, which converts any exception raised here into
            // ArgumentException.
            const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
            // Creates a Java string local reference from the C# text. It is created before the try
            // block, so the finally block below always has a handle to release.
            IntPtr native_jsonData = JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                __args [1] = new JniArgumentValue (native_jsonData);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The string's local reference is freed even when the Java call throws, so
                // repeated calls do not pile up local references. The string is not a
                // Java.Lang.Object, so only the context needs GC.KeepAlive.
                JNIEnv.DeleteLocalRef (native_jsonData);
                GC.KeepAlive (dataCaptureContext);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingListener']]"
        [Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V", "")]
        public unsafe void RemoveListener (global::Evsanix.DataCapture.Barcode.Tracking.Capture.IBarcodeTrackingListener listener)
        {
            // Passes the listener handle exactly as AddListener does, so the Java side receives
            // the peer of the given managed listener.
            const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal unsafe void UpdateFromJsonInternal (string jsonData)
        {
            // Backs the public UpdateFromJson. It calls Java non-virtually on this instance's own
            // peer.
            const string __id = "updateFromJson.(Ljava/lang/String;)V";
            IntPtr native_jsonData = JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_jsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the temporary Java string whether or not the update succeeded.
                JNIEnv.DeleteLocalRef (native_jsonData);
            }
        }

        /// <summary>
        /// Builds an IBarcodeTrackingListenerImplementor with this instance as its constructor
        /// argument.
        /// </summary>
        private IBarcodeTrackingListenerImplementor __CreateIBarcodeTrackingListenerImplementor ()
        {
            return new IBarcodeTrackingListenerImplementor (this);
        }
        
        /// <summary>
        /// Wraps the Java companion object. Its methods call the same Java factory methods as the
        /// outer class, but as instance calls on the companion peer rather than static calls on the
        /// class.
        /// </summary>
        [Register ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking$Companion", DoNotGenerateAcw=true)]
        internal sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// The Companion class keeps its own peer table, keyed by the companion's Java class
            /// name and separate from the outer class's _members.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking$Companion", typeof (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking.Companion));

            internal static new IntPtr class_ref {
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
            /// Wraps an existing Java companion reference only; no Java object is created.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking.Companion']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
            [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            public unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettings ()
            {
                const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
                try {
                    // Instance call on the companion peer; the returned settings reference is
                    // owned by the new wrapper.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking.Companion']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.capture.BarcodeTrackingSettings']]"
            [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking ForDataCaptureContext (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings settings)
            {
                const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                    __args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
                    // Same arguments and result handling as the outer Create, but dispatched
                    // through this companion instance.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (dataCaptureContext);
                    GC.KeepAlive (settings);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTracking.Companion']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[2][@type='java.lang.String']]"
            [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking FromJson (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, string jsonData)
            {
                const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking;";
                // The Java string is created first and released in the finally block, as in
                // FromJsonInternal. Unlike the outer FromJson, exceptions are not converted here.
                IntPtr native_jsonData = JNIEnv.NewString (jsonData);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
                    __args [1] = new JniArgumentValue (native_jsonData);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_jsonData);
                    GC.KeepAlive (dataCaptureContext);
                }
            }

        }

    }
}
