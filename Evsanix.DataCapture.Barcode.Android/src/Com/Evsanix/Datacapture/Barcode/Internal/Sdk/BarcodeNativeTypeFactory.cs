/*
 * Gives managed code access to a Java singleton that converts barcode objects between their
 * internal native forms and their public forms, in both directions for tracked barcodes, plus
 * whole lists, a map and sets. Callers first read Instance to get the Java object, then call the
 * Convert overloads or the list and set methods on it. Each method places one argument in a JNI
 * argument buffer, calls the matching Java instance method, and wraps the returned local reference
 * as a managed object. Every call resolves the Java class and method through the single static
 * _members table. The collection methods first build a temporary Java collection handle and delete
 * it once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk 
{
    /// <summary>
    /// Wraps the 'com.evsanix.datacapture.barcode.internal.sdk.BarcodeNativeTypeFactory' file.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory", DoNotGenerateAcw=true)]
    public sealed class BarcodeNativeTypeFactory : global::Java.Lang.Object 
    {
        /// <summary>
        /// Reads the Java static field INSTANCE through JNI on every access rather than caching it.
        /// GetObject with TransferLocalRef takes ownership of the local reference the field read
        /// returns, so the caller does not have to release it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.BarcodeNativeTypeFactory Instance
        {
             get { return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.BarcodeNativeTypeFactory>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Handle of the Java class that _members resolved. The `new` modifier hides the member of
        /// the same name on the base type, so code in this assembly gets this class's reference
        /// rather than java.lang.Object's.
        /// </summary>
        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the Java.Lang.Object base this class's member table, so base-class JNI calls run
        /// against this Java class and not a parent.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the Java.Lang.Object base which Java class and
        /// managed type this peer maps to when it dispatches calls.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered in _members, which is BarcodeNativeTypeFactory itself.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
        /// handle. It is internal, so outside code cannot create a new factory and gets one only
        /// through Instance.
        /// </summary>
        internal BarcodeNativeTypeFactory(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
        /// <summary>
        /// Turns an internal NativeBarcodeCapture into a public BarcodeCapture. The other
        /// single-object Convert overloads follow the same steps. A null source is sent as a zero
        /// handle, which is Java null. The call is nonvirtual, so it always runs this Java class's
        /// convert and never an override. If Java returns null, the result handle is zero and
        /// GetObject returns null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture Convert(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture source)
        {
            // The key is the Java method name, a dot, then its JNI signature. _members uses it to
            // look up the method. Overloads that share the name "convert" are told apart only by
            // the signature part, so it must match the Java declaration exactly.
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
            try {
                // One stack slot for the single argument. It lives only for this call, so nothing
                // is left for the GC to collect.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed wrapper reachable until after the JNI call. Without it, the
                // wrapper could be finalized and its handle released while Java is still reading
                // the argument.
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Same steps as the previous overload, but maps NativeBarcodeCaptureSettings to the public
        /// BarcodeCaptureSettings.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings Convert(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Maps one internal NativeSymbologySettings to the public SymbologySettings, using the
        /// same marshal, call and wrap steps.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings Convert(global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Maps a single internal NativeBarcode to the public Barcode. ConvertNativeBarcode below
        /// does the same for a whole list.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Data.Barcode Convert(global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/barcode/data/Barcode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Maps a NativeLocalizedOnlyBarcode to the public LocalizedOnlyBarcode.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode;)Lcom/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode Convert(global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeLocalizedOnlyBarcode;)Lcom/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Runs in the reverse direction: a public TrackedBarcode becomes the internal
        /// NativeTrackedBarcode. The overload that follows converts it back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;", "")]
        public unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode Convert(global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Maps an internal NativeTrackedBarcode to the public TrackedBarcode, the inverse of the
        /// previous overload.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode Convert(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode source)
        {
            const string __id = "convert.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
            }
        }

        /// <summary>
        /// Converts a map of Integer keys to NativeTrackedBarcode values into a map with the same
        /// key type and TrackedBarcode values. The Java method takes a HashMap and returns a Map.
        /// Both sides are exposed as IDictionary, so callers never handle Java map types directly.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Ljava/util/HashMap;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> Convert(global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> source)
        {
            const string __id = "convert.(Ljava/util/HashMap;)Ljava/util/Map;";
            // Builds a Java map handle from the managed dictionary. This method owns that local
            // reference and must delete it itself, which the finally block does.
            IntPtr native_source = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (source);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_source);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned Java Map as a managed IDictionary. TransferLocalRef hands
                // ownership of the result reference to that wrapper.
                return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
                // Runs after KeepAlive and even when the call throws. Each call creates one local
                // reference, and JNI local reference tables are limited, so skipping this delete
                // would leak a slot on every call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
            }
        }

        /// <summary>
        /// Converts a collection of Java Short values, passed to Java as a Set, into a
        /// java.util.HashSet. The result comes back as the raw Java.Util.HashSet, not a typed
        /// managed collection, so callers must cast its elements themselves.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convert", "(Ljava/util/Set;)Ljava/util/HashSet;", "")]
        public unsafe global::Java.Util.HashSet Convert(global::System.Collections.Generic.ICollection<global::Java.Lang.Short> source)
        {
            const string __id = "convert.(Ljava/util/Set;)Ljava/util/HashSet;";
            // Creates a temporary Java set handle from the managed collection. It is deleted in
            // the finally block, just as in the map overload.
            IntPtr native_source = global::Android.Runtime.JavaSet<global::Java.Lang.Short>.ToLocalJniHandle (source);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_source);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
            }
        }

        /// <summary>
        /// Converts a list of NativeBarcode into a managed IList of Barcode. The Java side declares
        /// an ArrayList parameter, and the list wrapper marshals the managed IList to a Java list
        /// handle before the call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convertNativeBarcode", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> ConvertNativeBarcode(global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> source)
        {
            const string __id = "convertNativeBarcode.(Ljava/util/ArrayList;)Ljava/util/List;";
            IntPtr native_source = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.ToLocalJniHandle (source);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_source);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                // Wraps the returned java.util.List as a managed IList that takes over the result
                // reference.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
            }
        }

        /// <summary>
        /// Same list pattern as ConvertNativeBarcode, for NativeLocalizedOnlyBarcode to
        /// LocalizedOnlyBarcode.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convertNativeLocalizedOnlyBarcode", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode> ConvertNativeLocalizedOnlyBarcode(global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode> source)
        {
            const string __id = "convertNativeLocalizedOnlyBarcode.(Ljava/util/ArrayList;)Ljava/util/List;";
            IntPtr native_source = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeLocalizedOnlyBarcode>.ToLocalJniHandle (source);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_source);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
            }
        }

        /// <summary>
        /// Same list pattern, for NativeTrackedBarcode to TrackedBarcode. The single-object
        /// overload above handles one item.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convertNativeTrackedBarcode", "(Ljava/util/ArrayList;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> ConvertNativeTrackedBarcode(global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> source)
        {
            const string __id = "convertNativeTrackedBarcode.(Ljava/util/ArrayList;)Ljava/util/List;";
            IntPtr native_source = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (source);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_source);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (source);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
            }
        }

        /// <summary>
        /// Turns a collection of Symbology values, marshalled as a Java Set, into a raw
        /// java.util.HashSet. The parameter here is named src rather than source. Cleanup is the
        /// same as in the Short-set overload.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("convertSymbologySetToHashSet", "(Ljava/util/Set;)Ljava/util/HashSet;", "")]
        public unsafe global::Java.Util.HashSet ConvertSymbologySetToHashSet(global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> src)
        {
            const string __id = "convertSymbologySetToHashSet.(Ljava/util/Set;)Ljava/util/HashSet;";
            IntPtr native_src = global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.ToLocalJniHandle (src);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_src);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (src);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_src);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type. Every property and method above looks up
        /// its Java field or method through this table. The name string must match the class's
        /// RegisterAttribute name, or those lookups fail at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/BarcodeNativeTypeFactory", typeof (BarcodeNativeTypeFactory));
    }
}
