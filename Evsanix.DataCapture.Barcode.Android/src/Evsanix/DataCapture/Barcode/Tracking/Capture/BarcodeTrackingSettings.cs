/*
 * Holds barcode tracking configuration as a managed wrapper whose state lives in a Java settings
 * object. Instances come from the parameterless constructor, from a scenario through
 * Create(scenario), or from JSON through FromJson. UpdateFromJson, EnableSymbology,
 * EnableSymbologies and SetProperty then change that Java object in place. The public JSON entry
 * points turn Java exceptions into ArgumentException, and the property readers treat a null or an
 * Integer of -1 (NotFound) as a missing property, converting any other value through
 * AndroidTypeConversion. Every temporary Java string or set passed to a JNI call is a local
 * reference that is deleted in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// Builds default settings by running the Java no-argument constructor through the internal
        /// constructor below; no Java factory method is involved, unlike Create(scenario).
        /// </summary>
        public static BarcodeTrackingSettings Create()
        {
            return new BarcodeTrackingSettings();
        }

        /// <summary>
        /// Only a Java.Lang.Exception from the Java parser is rethrown, as an ArgumentException
        /// that keeps its message and holds it as InnerException; any other exception passes
        /// through unchanged.
        /// </summary>
        public static BarcodeTrackingSettings FromJson(string jsonData)
        {
            try
            {
                return FromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception e)
            {
                throw new ArgumentException(e.Message, e);
            }
        }

        /// <summary>
        /// Applies the JSON to this existing instance; a Java exception becomes an
        /// ArgumentException with the Java exception as InnerException.
        /// </summary>
        public void UpdateFromJson(string jsonData)
        {
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception e)
            {
                throw new ArgumentException(e.Message, e);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base the member table used for every call on this instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java settings object that already exists, for example one returned by
        /// forScenario or fromJson through GetObject.
        /// </summary>
        internal BarcodeTrackingSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts with no handle and then creates and binds its own Java object through _members.
        /// </summary>
        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeTrackingSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A set handle means a Java object already backs this peer, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creation is split into two calls with SetHandle between them, so this managed object
            // is bound to the new Java reference before FinishCreateInstance completes
            // construction; null is passed because the ()V constructor takes no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> EnabledSymbologies
        {
            // Every read calls the Java getter again and wraps the returned java.util.Set, so the
            // result reflects the Java object's state at the moment of that read.
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getEnabledSymbologies.()Ljava/util/Set;";
                try
                {
                    // A nonvirtual call runs this class's Java method directly instead of
                    // dispatching through an override.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        __id,
                        this,
                        null
                    );
                    return global::Android.Runtime.JavaSet<Symbology>.FromJniHandle(
                        __rm.Handle,
                        JniHandleOwnership.TransferLocalRef
                    );
                }
                finally { }
            }
        }

        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(
            global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> symbologies
        )
        {
            const string __id = "enableSymbologies.(Ljava/util/Set;)V";
            // Turns the managed collection into a Java set handle held as a local reference, which
            // the finally block deletes after the call.
            IntPtr native_symbologies = global::Android.Runtime.JavaSet<Symbology>.ToLocalJniHandle(
                symbologies
            );
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_symbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    __id,
                    this,
                    __args
                );
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_symbologies);
                // Keeps the managed collection reachable until the JNI call has returned.
                global::System.GC.KeepAlive(symbologies);
            }
        }

        /// <summary>
        /// To enable or disable reading a certain symbology.
        /// </summary>
        /// <param name="symbology">The symbology for the change to be applied.</param>
        /// <param name="enabled">To enable or disable reading. True to enable, false otherwise.</param>
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(
            global::Evsanix.DataCapture.Barcode.Data.Symbology symbology,
            bool enabled
        )
        {
            const string __id =
                "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // A null symbology is sent to Java as a null reference rather than rejected here.
                __args[0] = new global::Java.Interop.JniArgumentValue(
                    ((global::Java.Lang.Object)symbology) == null ? IntPtr.Zero : ((global::Java.Lang.Object)symbology).Handle
                );
                // enabled fills the Z, the JNI boolean, in the signature.
                __args[1] = new global::Java.Interop.JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Asks the static Java forScenario method for settings matching the given scenario; a null
        /// scenario goes through as a null reference.
        /// </summary>
        [Register("forScenario", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        public static unsafe BarcodeTrackingSettings Create(BarcodeTrackingScenario scenario)
        {
            const string __id = "forScenario.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) scenario) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scenario).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The new Java object's local reference is handed to GetObject, which wraps it as
                // a BarcodeTrackingSettings.
                return global::Java.Lang.Object.GetObject<BarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(scenario);
            }
        }

        /// <summary>
        /// Raw JNI call behind FromJson; parse errors arrive here as Java.Lang.Exception and are
        /// left for the public wrapper to convert.
        /// </summary>
        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
        internal static unsafe BarcodeTrackingSettings FromJsonInternal(string jsonData)
        {
            // A Java copy of the JSON held as a local reference, deleted in the finally block even
            // if parsing throws.
            IntPtr native_jsonData = JNIEnv.NewString (jsonData);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_jsonData);
                var __rm = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", __args);
                return global::Java.Lang.Object.GetObject<BarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonData);
            }
        }

        /// <summary>
        /// Returns the raw Java value stored under name, which may be null; GetProperty,
        /// GetProperty&lt;T&gt; and TryGetProperty&lt;T&gt; decide what that value means.
        /// </summary>
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe global::Java.Lang.Object GetPropertyInternal(string name)
        {
            const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
            // The property name crosses to Java as a local string reference that is released in
            // the finally block.
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
            }
        }

        /// <summary>
        /// Returns the Java settings object for a single symbology as a managed wrapper; each call
        /// is a fresh JNI call.
        /// </summary>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings GetSymbologySettings(global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
        {
            const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) symbology) == null ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(symbology);
            }
        }

        /// <summary>
        /// Expects a value that is already a Java object; SetProperty performs the null checks and
        /// the managed-to-Java conversion before calling this.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, global::Java.Lang.Object value)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            try
            {
                var args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                // A null value would go through as a null Java reference, but the public
                // SetProperty rejects null before it gets here.
                args[1] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object)value) == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                // Keeps the converted Java value alive until setProperty has returned, since only
                // its handle was passed.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Raw call behind UpdateFromJson; it changes this Java object in place and returns
        /// nothing.
        /// </summary>
        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal unsafe void UpdateFromJsonInternal(string jsonData)
        {
            IntPtr native_jsonData = JNIEnv.NewString(jsonData);
            try
            {
                var __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_jsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_jsonData);
            }
        }
        /// <summary>
        /// The Integer value that the property readers treat as a missing property: an Integer of
        /// -1 from GetPropertyInternal makes GetProperty return null, GetProperty&lt;T&gt; throw
        /// and TryGetProperty&lt;T&gt; return false.
        /// </summary>
        private static readonly int NotFound = -1;

        /// <summary>
        /// Resolves the class handle and every method used above for the Java class named here.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings", typeof(BarcodeTrackingSettings));

        public void SetProperty(string name, object value)
        {
            // Both arguments are required, so null can't be stored through this method.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // The managed value is converted into a Java object through AndroidTypeConversion
            // before the JNI call.
            Java.Lang.Object nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, nativeValue);
        }

        /// <summary>
        /// Returns the Java object itself rather than a converted managed value; both a Java null
        /// and an Integer of -1 come back as null, so callers can't tell them apart.
        /// </summary>
        public object GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));

            Java.Lang.Object nativeValue = GetPropertyInternal(name);
            // For example, a Java Integer holding 5 is returned as is, while one holding -1
            // matches NotFound and yields null.
            if (nativeValue is Java.Lang.Integer && ((Java.Lang.Number)nativeValue).IntValue() == NotFound)
            {
                return null;
            }
            return nativeValue;
        }

        /// <summary>
        /// Throws an ArgumentException naming the property when Java returns null or an Integer of
        /// -1; otherwise it converts the value with ConvertFromNative&lt;T&gt;.
        /// </summary>
        public T GetProperty<T>(string name)
        {
            Java.Lang.Object nativeValue = GetPropertyInternal(name);
            if (nativeValue == null || (nativeValue is Java.Lang.Integer && ((Java.Lang.Number)nativeValue).IntValue() == NotFound))
            {
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
            // Conversion failures are left to AndroidTypeConversion and aren't turned into
            // ArgumentException here.
            return AndroidTypeConversion.ConvertFromNative<T>(nativeValue);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // Setting result first means it holds default(T) whenever the missing-property check
            // returns false.
            result = default;
            Java.Lang.Object nativeValue = GetPropertyInternal(name);
            if (nativeValue == null || (nativeValue is Java.Lang.Integer && ((Java.Lang.Number)nativeValue).IntValue() == NotFound))
            {
                return false;
            }
            // Once a value is present, both the return value and result come from
            // TryConvertFromNative.
            return AndroidTypeConversion.TryConvertFromNative(nativeValue, out result);
        }

        /// <summary>
        /// Wraps a separate Java object whose instance methods, forScenario and fromJson, match the
        /// outer class's static factories; it can only be built around an existing Java reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls forScenario on this companion instance, not statically; a null scenario goes
            /// through as a null reference.
            /// </summary>
            [Register("forScenario", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
            public unsafe BarcodeTrackingSettings ForScenario(BarcodeTrackingScenario scenario)
            {
                const string __id = "forScenario.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) scenario) == null ? IntPtr.Zero : ((global::Java.Lang.Object) scenario).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<BarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::System.GC.KeepAlive(scenario);
                }
            }

            /// <summary>
            /// Unlike the outer FromJson, a Java exception thrown here is not converted to
            /// ArgumentException.
            /// </summary>
            [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", "")]
            public unsafe BarcodeTrackingSettings FromJson(string jsonData)
            {
                // The JSON crosses to Java as a local string reference that is deleted in the
                // finally block.
                IntPtr native_jsonData = JNIEnv.NewString(jsonData);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_jsonData);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings;", this, __args);
                    return global::Java.Lang.Object.GetObject<BarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_jsonData);
                }
            }

            /// <summary>
            /// The companion's own lookup table, separate from the outer class's, keyed by the
            /// companion's Java class name.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members =
                new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion", typeof(Companion));
        }
    }
}
