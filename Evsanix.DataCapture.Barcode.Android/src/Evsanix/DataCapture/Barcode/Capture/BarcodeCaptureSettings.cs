/*
 * Exposes a Java barcode-capture settings object to C# through JNI, so that every read or write is
 * forwarded to the Java peer rather than stored in managed fields. Public members convert .NET
 * types (TimeSpan, CompositeType flags, collections, plain objects) into Java ones (TimeInterval,
 * EnumSet, Set, Java.Lang.Object), then call the matching internal member, which invokes the Java
 * method non-virtually through the shared _members table. Java strings and sets built for a call
 * are local references that are deleted in finally blocks, and GC.KeepAlive holds managed argument
 * peers until the Java call returns. JSON failures surface as ArgumentException. Property lookups
 * treat a Java Integer equal to PropertyNotFound as a missing property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Java.Util;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Area;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to generate a Java wrapper class, so this type
    /// only binds to the existing Java class named in the attribute.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureSettings : Java.Lang.Object
    {
        /// <summary>
        /// Sentinel the property getters compare against. Because the check is on the value itself,
        /// a property whose stored value is the Java Integer -1 is reported as missing.
        /// </summary>
        private static readonly int PropertyNotFound = -1;

        /// <summary>
        /// Lookup table for the Java class's constructors and methods. Each call below looks up its
        /// method by a "name.(signature)" key, which must match the Java method exactly or the
        /// lookup fails at run time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings",
            typeof(BarcodeCaptureSettings));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// The Java.Lang.Object runtime uses this class handle and ThresholdType to tell calls on
        /// this exact bound type from calls on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value says
        /// whether the wrapper takes over a local reference or leaves the caller's reference alone.
        /// </summary>
        internal BarcodeCaptureSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts with a zero handle, then builds the Java object itself using the no-argument Java
        /// constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeCaptureSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already attached to this wrapper, so no
            // second Java object is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Allocates the Java instance first, then attaches the handle before
            // FinishCreateInstance runs the Java constructor. Any callback from Java during
            // construction therefore finds this wrapper already linked.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates an instance of the <see cref="BarcodeCaptureSettings"/> with default configuration.
        /// </summary>
        /// <returns>The new instance of <see cref="BarcodeCaptureSettings"/>.</returns>
        public static BarcodeCaptureSettings Create() => new BarcodeCaptureSettings();

        /// <summary>
        /// The amount of time during which the same code will be ignored and wont issue another
        /// callback.
        /// </summary>
        public TimeSpan CodeDuplicateFilter
        {
            // Converts Java seconds to a TimeSpan; for example, AsSeconds() returning 0.5 gives a
            // TimeSpan of 500 ms.
            get => TimeSpan.FromSeconds(CodeDuplicateFilterInternal.AsSeconds());

            // TotalSeconds is a double narrowed to float, so 1.5 s passes as 1.5f. Very long spans
            // lose sub-second precision because a float keeps only about seven significant digits.
            set => CodeDuplicateFilterInternal = TimeInterval.Seconds(Convert.ToSingle(value.TotalSeconds));
        }

        /// <summary>
        /// Gets or sets the enabled composite types.
        /// </summary>
        public CompositeType EnabledCompositeTypes
        {
            // Each read fetches a fresh EnumSet from Java and folds it into CompositeType flags,
            // so the value always reflects the Java side.
            get => EnabledCompositeTypesInternal.GetCompositeType();

            // Converts the flag value into a Java EnumSet and replaces the Java set as a whole.
            set => EnabledCompositeTypesInternal = value.GetEnumSet();
        }

        /// <summary>
        /// Raw Java getter and setter behind CodeDuplicateFilter; they exchange the Java
        /// TimeInterval type without converting it.
        /// </summary>
        internal unsafe TimeInterval CodeDuplicateFilterInternal
        {
            [Register("getCodeDuplicateFilter", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getCodeDuplicateFilter.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which takes
                // ownership of it, so no separate delete is needed.
                return GetObject<TimeInterval>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setCodeDuplicateFilter", "(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value is passed as a zero handle, which Java receives as null.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setCodeDuplicateFilter.(Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, args);
                // Keeps the managed TimeInterval alive until Java has used its handle; otherwise
                // the collector could finalize the peer while the call is still running.
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Raw Java EnumSet accessors behind EnabledCompositeTypes.
        /// </summary>
        internal unsafe EnumSet EnabledCompositeTypesInternal
        {
            [Register("getEnabledCompositeTypes", "()Ljava/util/EnumSet;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getEnabledCompositeTypes.()Ljava/util/EnumSet;", this, null);
                return GetObject<EnumSet>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setEnabledCompositeTypes", "(Ljava/util/EnumSet;)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setEnabledCompositeTypes.(Ljava/util/EnumSet;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Gets the enabled symbologies.
        /// </summary>
        public unsafe ICollection<Symbology> EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getEnabledSymbologies.()Ljava/util/Set;", this, null);
                // Wraps the returned Java Set as a managed collection. There is no setter;
                // symbologies are switched on through EnableSymbologies or EnableSymbology.
                return JavaSet<Symbology>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gets or sets the location selection.
        /// </summary>
        public unsafe ILocationSelection LocationSelection
        {
            [Register("getLocationSelection", "()Lcom/evsanix/datacapture/core/area/LocationSelection;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getLocationSelection.()Lcom/evsanix/datacapture/core/area/LocationSelection;", this, null);
                // Java returns an object that implements LocationSelection, and the runtime wraps
                // it behind the ILocationSelection interface.
                return GetObject<ILocationSelection>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setLocationSelection", "(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Only an implementation that derives from Java.Lang.Object has a handle. Any
                // other implementation makes this cast throw InvalidCastException.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setLocationSelection.(Lcom/evsanix/datacapture/core/area/LocationSelection;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Creates a <see cref="BarcodeCaptureSettings"/> instance from the given JSON.
        /// </summary>
        /// <param name="jsonData">Data of the JSON.</param>
        /// <returns>Instance of <see cref="BarcodeCaptureSettings"/> as described by the JSON.</returns>
        /// <exception cref="T:System.ArgumentException"><paramref name="jsonData"/> is not a valid
        /// JSON.</exception>
        public static BarcodeCaptureSettings FromJson(string jsonData)
        {
            // Any Java exception thrown while parsing, not only malformed JSON, becomes an
            // ArgumentException. The original exception is kept as the inner exception.
            try
            {
                return FromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates the <see cref="BarcodeCaptureSettings"/> from the given JSON. In case of an
        /// invalid JSON an <see cref="ArgumentException"/> is thrown.
        /// </summary>
        /// <param name="jsonData">Data of the JSON.</param>
        /// <exception cref="T:System.ArgumentException"><paramref name="jsonData"/> is not a valid
        /// JSON.</exception>
        public void UpdateFromJson(string jsonData)
        {
            // Same conversion as FromJson, but it changes this existing instance rather than
            // creating a new one.
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (Java.Lang.Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Set a property of the barcode capture settings.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="value">Value to set.</param>
        public void SetProperty(string name, object value)
        {
            // Both checks run before conversion, so a null value never reaches Java.
            ArgumentValidation.RequireNotNull(name, nameof(name));
            ArgumentValidation.RequireNotNull(value, nameof(value));

            // Converts the managed value into a Java object that the Java setProperty accepts.
            var jValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, jValue);
        }

        /// <summary>
        /// Gets the property of the barcode capture settings.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <returns>The value of the property.</returns>
        public object GetProperty(string name)
        {
            ArgumentValidation.RequireNotNull(name, nameof(name));

            // The result is returned as a raw Java object without conversion; for example, a Java
            // Boolean comes back as Java.Lang.Boolean, not bool.
            Java.Lang.Object result = GetPropertyInternal(name);
            // Treats an Integer equal to PropertyNotFound as "missing" and returns null instead of
            // the sentinel.
            if (result is Java.Lang.Integer integer && integer.IntValue() == PropertyNotFound)
            {
                return null;
            }

            return result;
        }

        /// <summary>
        /// Gets the property of the barcode capture settings.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <typeparam name="T">Type of the property's value to retrieve.</typeparam>
        /// <returns>The value of the property, if successful.</returns>
        public T GetProperty<T>(string name)
        {
            // A null result and the sentinel both count as missing and throw. Any other value is
            // converted to T.
            var propertyValue = GetPropertyInternal(name);
            if (propertyValue is null || propertyValue is Java.Lang.Integer integer &&
                integer.IntValue() == PropertyNotFound)
            {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return AndroidTypeConversion.ConvertFromNative<T>(propertyValue);
        }

        /// <summary>
        /// Tries to get the property of the barcode capture settings.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <param name="result"></param>
        /// <typeparam name="T">Type of the property's value to retrieve.</typeparam>
        /// <returns>True if successful.</returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // Assigns the out value first, so callers get default(T) on every path that returns
            // false.
            result = default;
            var propertyValue = GetPropertyInternal(name);
            if (propertyValue is null || propertyValue is Java.Lang.Integer integer &&
                integer.IntValue() == PropertyNotFound)
            {
                return false;
            }

            // A property that exists but cannot be converted to T also returns false, with the
            // result set by the conversion.
            return AndroidTypeConversion.TryConvertFromNative(propertyValue, out result);
        }

        /// <summary>
        /// Enables the symbologies required by the given composite types.
        /// </summary>
        /// <param name="compositeTypes">Composite types to be enabled</param>
        public void EnableSymbologies(CompositeType compositeTypes) =>
            EnableSymbologiesInternal(compositeTypes.GetEnumSet());

        /// <summary>
        /// Raw Java call behind EnableSymbologies(CompositeType). A null set is passed to Java as
        /// null.
        /// </summary>
        [Register("enableSymbologies", "(Ljava/util/EnumSet;)V", "")]
        internal unsafe void EnableSymbologiesInternal(EnumSet compositeTypes)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(compositeTypes == null ? IntPtr.Zero : compositeTypes.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbologies.(Ljava/util/EnumSet;)V", this, args);
            GC.KeepAlive(compositeTypes);
        }

        /// <summary>
        /// Enables the given symbologies.
        /// </summary>
        /// <param name="symbologies">Symbologies to be enabled.</param>
        [Register("enableSymbologies", "(Ljava/util/Set;)V", "")]
        public unsafe void EnableSymbologies(ICollection<Symbology> symbologies)
        {
            // Builds a new Java Set from the managed collection as a local reference, which this
            // method owns and must release.
            IntPtr nativeSymbologies = JavaSet<Symbology>.ToLocalJniHandle(symbologies);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeSymbologies);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("enableSymbologies.(Ljava/util/Set;)V", this, args);
            }
            finally
            {
                // Runs even if the Java call throws, so the local reference is always released and
                // the local reference table does not fill up under repeated calls.
                JNIEnv.DeleteLocalRef(nativeSymbologies);
                GC.KeepAlive(symbologies);
            }
        }

        /// <summary>
        /// Enables or disables the given symbology.
        /// </summary>
        /// <param name="symbology">Symbology to change.</param>
        /// <param name="enabled">Whether the symbology is enabled.</param>
        [Register("enableSymbology", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "")]
        public unsafe void EnableSymbology(Symbology symbology, bool enabled)
        {
            // Two arguments, the symbology handle and the flag, which is marshalled as a Java
            // boolean.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            args[1] = new JniArgumentValue(enabled);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                "enableSymbology.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", this, args);
            GC.KeepAlive(symbology);
        }

        /// <summary>
        /// Calls the static Java fromJson. The Java string created here is a local reference,
        /// deleted in finally once the call returns or throws.
        /// </summary>
        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
        internal static unsafe BarcodeCaptureSettings FromJsonInternal(string jsonData)
        {
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod(
                    "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", args);
                return GetObject<BarcodeCaptureSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        /// <summary>
        /// Raw getProperty call. Callers above interpret null and the PropertyNotFound sentinel.
        /// </summary>
        [Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Java.Lang.Object GetPropertyInternal(string key)
        {
            IntPtr nativeKey = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeKey);
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                return GetObject<Java.Lang.Object>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeKey);
            }
        }

        /// <summary>
        /// Gets the settings of the given symbology.
        /// </summary>
        /// <param name="symbology">Symbology whose settings to retrieve.</param>
        /// <returns>The settings of the symbology.</returns>
        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;", "")]
        public unsafe SymbologySettings GetSymbologySettings(Symbology symbology)
        {
            // Each call returns a new wrapper around the Java SymbologySettings object, so changes
            // made through it go straight to Java.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(symbology == null ? IntPtr.Zero : symbology.Handle);
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/capture/SymbologySettings;",
                this, args);
            SymbologySettings settings = GetObject<SymbologySettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // The symbology is referenced only through its handle during the call, so it is kept
            // alive until Java has returned.
            GC.KeepAlive(symbology);
            return settings;
        }

        /// <summary>
        /// Raw setProperty call. The name becomes a local Java string that is released in finally,
        /// while the value's peer is kept alive until the call ends.
        /// </summary>
        [Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeName);
                GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// Raw updateFromJson call. Java exceptions are converted to ArgumentException only by the
        /// public UpdateFromJson.
        /// </summary>
        [Register("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal unsafe void UpdateFromJsonInternal(string jsonData)
        {
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("updateFromJson.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        /// <summary>
        /// Wraps the Java companion object. Its FromJson invokes fromJson as an instance method on
        /// the companion, whereas the outer class calls the static fromJson.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers(
                "com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion",
                typeof(Companion));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;", "")]
            public unsafe BarcodeCaptureSettings FromJson(string jsonData)
            {
                // The local string reference is released in finally, as in the outer class's JSON
                // calls.
                IntPtr nativeJson = JNIEnv.NewString(jsonData);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeJson);
                    JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;",
                        this, args);
                    return GetObject<BarcodeCaptureSettings>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeJson);
                }
            }
        }
    }
}
