/*
 * Exposes a Java overlay class to .NET by forwarding its properties and methods through JNI to the
 * Java members of the same name, which are looked up by name and descriptor through the shared
 * _members table. Getters and factories turn the returned local reference into a managed wrapper
 * with GetObject, which takes ownership of that reference. Setters pack arguments into a
 * stack-allocated JniArgumentValue array and keep the passed wrapper alive until the Java call
 * returns. Each method that creates a Java string deletes its local reference in a finally block.
 * The public JSON and property helpers wrap internal JNI calls: they turn any exception into
 * ArgumentException and map int and float values to boxed Java Integer and Float objects.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

// ReSharper disable once CheckNamespace

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
    /// <summary>
    /// DoNotGenerateAcw binds this type to an existing Java class instead of generating a Java
    /// callable wrapper, so no Java-side subclass exists for this managed type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureOverlay : Java.Lang.Object, IDataCaptureOverlay
    {
        /// <summary>
        /// Caches the Java class and the field and method IDs, keyed by "name.descriptor" strings,
        /// for all instances; every JNI call in the outer class goes through this table.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay", typeof(BarcodeCaptureOverlay));

        /// <summary>
        /// JNI handle of the bound Java class.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether the wrapper
        /// takes over the incoming reference. No public constructor exists, so instances come from
        /// Create or FromJson.
        /// </summary>
        internal BarcodeCaptureOverlay(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("DEFAULT_BRUSH")]
        public static Brush DefaultBrush
        {
            get
            {
                // The key is the field name, a dot, then its JNI type descriptor; a mismatch with
                // the Java field makes the lookup fail at run time.
                const string fieldId = "DEFAULT_BRUSH.Lcom/evsanix/datacapture/core/ui/style/Brush;";
                var reference = _members.StaticFields.GetObjectValue(fieldId);
                // TransferLocalRef hands the local reference to the wrapper, which releases it. A
                // null Java value gives a zero handle, and GetObject then returns null.
                return Java.Lang.Object.GetObject<Brush>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Brush Brush
        {
            [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            get
            {
                const string methodId = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                // Nonvirtual invocation calls the getBrush declared on this Java class directly,
                // with no override dispatch.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, null);
                return Java.Lang.Object.GetObject<Brush>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setBrush", "(Lcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            set
            {
                const string methodId = "setBrush.(Lcom/evsanix/datacapture/core/ui/style/Brush;)V";
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null brush is sent as a JNI null reference; whether Java accepts that is
                // decided on the Java side.
                arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
                // After Handle is read, nothing else references the wrapper, so without KeepAlive
                // it could be collected, and its handle released, while Java is still using it.
                GC.KeepAlive(value);
            }
        }

        public unsafe bool ShouldShowScanAreaGuides
        {
            [Register("getShouldShowScanAreaGuides", "()Z", "")]
            get
            {
                const string methodId = "getShouldShowScanAreaGuides.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(methodId, this, null);
            }
            [Register("setShouldShowScanAreaGuides", "(Z)V", "")]
            set
            {
                const string methodId = "setShouldShowScanAreaGuides.(Z)V";
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A bool is passed by value as a JNI boolean, so there is no reference to release
                // or keep alive.
                arguments[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
            }
        }

        public unsafe IViewfinder Viewfinder
        {
            [Register("getViewfinder", "()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;", "")]
            get
            {
                const string methodId = "getViewfinder.()Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;";
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, null);
                // The result is typed as the interface; GetObject finds or creates a wrapper
                // implementing IViewfinder for the Java object.
                return Java.Lang.Object.GetObject<IViewfinder>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setViewfinder", "(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V", "")]
            set
            {
                const string methodId = "setViewfinder.(Lcom/evsanix/datacapture/core/ui/viewfinder/Viewfinder;)V";
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // The interface value is cast to Java.Lang.Object to reach its JNI handle, so an
                // IViewfinder implementation that does not derive from Java.Lang.Object throws
                // InvalidCastException here.
                arguments[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Passes a null view; what the overlay does without a view is decided by the Java factory.
        /// </summary>
        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture) => Create(barcodeCapture, null);

        [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        public static unsafe BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture, DataCaptureView view)
        {
            const string methodId = "newInstance.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;";
            JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
            arguments[0] = new JniArgumentValue(barcodeCapture == null ? IntPtr.Zero : barcodeCapture.Handle);
            arguments[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
            // Static call with no receiver; the two arguments match the two object parameters in
            // the descriptor.
            var reference = _members.StaticMethods.InvokeObjectMethod(methodId, arguments);
            var overlay = Java.Lang.Object.GetObject<BarcodeCaptureOverlay>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Both inputs stay reachable until after the Java call and the wrapping of its result,
            // so their handles remain valid throughout.
            GC.KeepAlive(barcodeCapture);
            GC.KeepAlive(view);
            return overlay;
        }

        /// <summary>
        /// Create overlay from json.
        /// </summary>
        /// <param name="mode">Barcode capture mode where add this overlay.</param>
        /// <param name="jsonData">JSON data.</param>
        /// <returns>Barcode Capture Overlay.</returns>
        public static BarcodeCaptureOverlay FromJson(BarcodeCapture mode, string jsonData)
        {
            // Any exception from the JNI path, including a Java exception surfaced to managed
            // code, is rethrown as ArgumentException with the same message and the original as
            // inner exception, so callers handle one type.
            try
            {
                return FromJsonInternal(mode, jsonData);
            }
            catch (System.Exception exception)
            {
                throw new System.ArgumentException(exception.Message, exception);
            }
        }

        [Register("fromJson", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
        internal static unsafe BarcodeCaptureOverlay FromJsonInternal(BarcodeCapture mode, string jsonData)
        {
            const string methodId = "fromJson.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;";
            // Creates a JNI local reference to a Java copy of the string; it must be deleted
            // explicitly because this code is not returning to Java.
            IntPtr jsonHandle = JNIEnv.NewString(jsonData);
            BarcodeCaptureOverlay overlay;
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                arguments[1] = new JniArgumentValue(jsonHandle);
                var reference = _members.StaticMethods.InvokeObjectMethod(methodId, arguments);
                overlay = Java.Lang.Object.GetObject<BarcodeCaptureOverlay>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so repeated failing calls do not pile up
                // local references.
                JNIEnv.DeleteLocalRef(jsonHandle);
            }
            GC.KeepAlive(mode);
            return overlay;
        }

        /// <summary>
        /// Update overlay from json.
        /// </summary>
        /// <param name="jsonData">JSON data.</param>
        public void UpdateFromJson(string jsonData)
        {
            // Same exception wrapping as FromJson: every failure reaches the caller as
            // ArgumentException.
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (System.Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal unsafe void UpdateFromJsonInternal(string jsonData)
        {
            const string methodId = "updateFromJson.(Ljava/lang/String;)V";
            IntPtr jsonHandle = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(jsonHandle);
                // Updates this existing overlay in place instead of building a new one.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(jsonHandle);
            }
        }

        /// <summary>
        /// Reads a named property from Java and unboxes numeric results: a Java Integer 5 comes
        /// back as int 5, a Java Float 1.5 as float 1.5, and any other object, or null, is returned
        /// as its Java wrapper.
        /// </summary>
        public object GetProperty(string name)
        {
            // Checks the name before any Java string is created or JNI call is made.
            ArgumentValidation.RequireNotNullOrWhiteSpace(name, nameof(name));

            var javaObject = GetPropertyInternal(name);
            return javaObject switch
            {
                Integer integer => integer.IntValue(),
                Float javaFloat => javaFloat.FloatValue(),
                _ => javaObject
            };
        }

        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Java.Lang.Object GetPropertyInternal(string name)
        {
            const string methodId = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            IntPtr nameHandle = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                arguments[0] = new JniArgumentValue(nameHandle);
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, arguments);
                // The generic Java.Lang.Object target lets GetObject pick the most specific bound
                // wrapper, which is what allows the Integer and Float cases in GetProperty to
                // match.
                return Java.Lang.Object.GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nameHandle);
            }
        }

        public void SetProperty(string name, object value)
        {
            ArgumentValidation.RequireNotNullOrWhiteSpace(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Only int and float are accepted. For example, 3 becomes Integer(3) and 2.5f becomes
            // Float(2.5), while a double 2.5 or a long 3 falls to the default branch and throws
            // ArgumentException. The Convert calls only unbox values whose type was already
            // matched.
            switch (value)
            {
                case int _:
                    SetPropertyInternal(name, new Integer(Convert.ToInt32(value)));
                    break;
                case float _:
                    SetPropertyInternal(name, new Float(Convert.ToSingle(value)));
                    break;
                default:
                    throw new System.ArgumentException("Incorrect value type", nameof(value));
            }
        }

        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            const string methodId = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
            IntPtr nameHandle = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(nameHandle);
                // SetProperty never passes null here, but a direct call with null sends a JNI null
                // to Java.
                arguments[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(methodId, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nameHandle);
                // Placed in finally so the value wrapper stays alive until the Java call has
                // finished, whether it returned or threw.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Wrapper for the nested Java Companion class. Its members are instance calls, so they
        /// need a wrapper around a Java companion object. No public constructor is shown; instances
        /// come only from the runtime.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Separate member table for the Companion class; method IDs from the outer table
            /// cannot be used on it.
            /// </summary>
            private static readonly JniPeerMembers _members =
                new XAPeerMembers("com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay$Companion", typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Obsolete("deprecated")]
            [Register("defaultBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
            public unsafe Brush DefaultBrush()
            {
                const string methodId = "defaultBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                // Called on this companion instance rather than statically, unlike the
                // DefaultBrush property of the outer class, which reads a static field.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, null);
                return Java.Lang.Object.GetObject<Brush>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("fromJson", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
            public unsafe BarcodeCaptureOverlay FromJson(BarcodeCapture mode, string jsonData)
            {
                const string methodId = "fromJson.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;";
                IntPtr jsonHandle = JNIEnv.NewString(jsonData);
                BarcodeCaptureOverlay overlay;
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                    arguments[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                    arguments[1] = new JniArgumentValue(jsonHandle);
                    // Unlike the outer FromJson, this call goes to the companion instance and does
                    // not rewrap exceptions, so Java failures reach the caller unchanged.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, arguments);
                    overlay = Java.Lang.Object.GetObject<BarcodeCaptureOverlay>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(jsonHandle);
                }
                GC.KeepAlive(mode);
                return overlay;
            }

            [Register("newInstance", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;", "")]
            public unsafe BarcodeCaptureOverlay NewInstance(BarcodeCapture mode, DataCaptureView view)
            {
                const string methodId = "newInstance.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/core/ui/DataCaptureView;)Lcom/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay;";
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(mode == null ? IntPtr.Zero : mode.Handle);
                arguments[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                // Same argument packing and null handling as the outer Create, but invoked on the
                // companion instance; both inputs are kept alive until the result has been
                // wrapped.
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(methodId, this, arguments);
                var overlay = Java.Lang.Object.GetObject<BarcodeCaptureOverlay>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive(mode);
                GC.KeepAlive(view);
                return overlay;
            }
        }
    }
}
