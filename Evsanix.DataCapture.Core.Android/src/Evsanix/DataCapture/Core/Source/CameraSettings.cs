/*
 * Binds a managed class to a Java camera-settings object, forwarding each property and method
 * through JNI to the Java peer. A shared static member table looks up the peer's methods by
 * name-and-signature strings and calls them nonvirtually. The public property-bag methods check
 * and convert their arguments with AndroidTypeConversion, then call the internal JNI wrappers
 * GetPropertyInternal and SetPropertyInternal. Getters that return objects wrap the returned local
 * reference in a managed wrapper that takes ownership of it. Setters put Java handles in a
 * stack-allocated argument array and keep the managed value alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;

namespace Evsanix.DataCapture.Core.Source
{
    /// <summary>
    /// Maps this type to the Java class named here; DoNotGenerateAcw means no Java wrapper class is
    /// generated for it, so the Java class must already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/source/CameraSettings", DoNotGenerateAcw = true)]
    public sealed class CameraSettings : Java.Lang.Object
    {
        [Obsolete("The frame rate is optimized internally based on the used device. Setting max frame rate may have " +
            "no effect due to camera or device-specific restrictions.")]
        public float MaxFrameRate
        {
            // Reads and writes go through MaxFrameRateInternal, which calls the Java getter and
            // setter.
            get => MaxFrameRateInternal;
            set => MaxFrameRateInternal = value;
        }

        public void SetProperty(string name, object value)
        {
            // Both checks run before conversion, so ConvertToNative never receives a null name or
            // value.
            ArgumentValidation.RequireNotNull(name, nameof(name), nameof(SetProperty));
            ArgumentValidation.RequireNotNull(value, nameof(value), nameof(SetProperty));

            // The converted Java object is what the Java setProperty call receives as its value
            // argument.
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            SetPropertyInternal(name, nativeValue);
        }

        public object GetProperty(string name)
        {
            // A null result from the Java side is returned as null, not treated as an error.
            ArgumentValidation.RequireNotNull(name, nameof(name), nameof(GetProperty));
            return GetPropertyInternal(name);
        }

        public T GetProperty<T>(string name)
        {
            var property = GetPropertyInternal(name);
            // A null result from Java counts as "not found" here and raises ArgumentException,
            // where the non-generic GetProperty would return null.
            if (property is null) {
                throw new ArgumentException($"Property {name} not found.", nameof(name));
            }

            return AndroidTypeConversion.ConvertFromNative<T>(property);
        }

        public bool TryGetProperty<T>(string name, out T result)
        {
            // An out parameter must be assigned before any return; default is what callers see
            // when the property is missing.
            result = default;

            var property = GetPropertyInternal(name);
            if (property is null) {
                return false;
            }

            // Returns the conversion's own success flag, so a property that exists but cannot
            // convert to T also yields false.
            return AndroidTypeConversion.TryConvertFromNative(property, out result);
        }

        /// <summary>
        /// This single static table, keyed by the Java class name, is the one every JNI call in
        /// this class uses to find methods and the class reference.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/core/source/CameraSettings", typeof(CameraSettings));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type these
        /// bound members belong to.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when wrapping a Java object that already exists; transfer decides whether this
        /// wrapper takes over the given reference.
        /// </summary>
        internal CameraSettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CameraSettings()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set when the wrapper is made for an existing Java object;
            // returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero) {
                return;
            }

            // Order matters: StartCreateInstance allocates the Java object, SetHandle makes this
            // wrapper own the reference, and FinishCreateInstance then runs the Java "()V"
            // constructor on it.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public unsafe FocusGestureStrategy FocusGestureStrategy
        {
            [global::Android.Runtime.Register("getFocusGestureStrategy", "()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getFocusGestureStrategy.()Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;", this, null);
                // TransferLocalRef lets the wrapper take over the local reference returned by the
                // call.
                return GetObject<FocusGestureStrategy>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setFocusGestureStrategy", "(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null value becomes IntPtr.Zero, which Java receives as null.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setFocusGestureStrategy.(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)V", this, args);
                // Keeps the managed wrapper, and so the Java object behind its handle, from being
                // collected before the Java call finishes.
                GC.KeepAlive(value);
            }
        }

        internal unsafe float MaxFrameRateInternal
        {
            [global::Android.Runtime.Register("getMaxFrameRate", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getMaxFrameRate.()F", this, null);
            [global::Android.Runtime.Register("setMaxFrameRate", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The float goes straight into the JNI argument slot, matching the "(F)V"
                // signature.
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setMaxFrameRate.(F)V", this, args);
            }
        }

        public unsafe VideoResolution PreferredResolution
        {
            [global::Android.Runtime.Register("getPreferredResolution", "()Lcom/evsanix/datacapture/core/source/VideoResolution;", "")]
            get
            {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getPreferredResolution.()Lcom/evsanix/datacapture/core/source/VideoResolution;", this, null);
                return GetObject<VideoResolution>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setPreferredResolution", "(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Same null-to-IntPtr.Zero mapping and KeepAlive pattern as the
                // FocusGestureStrategy setter.
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setPreferredResolution.(Lcom/evsanix/datacapture/core/source/VideoResolution;)V", this, args);
                GC.KeepAlive(value);
            }
        }

        public unsafe bool ShouldPreferSmoothAutoFocus
        {
            [global::Android.Runtime.Register("getShouldPreferSmoothAutoFocus", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getShouldPreferSmoothAutoFocus.()Z", this, null);
            [global::Android.Runtime.Register("setShouldPreferSmoothAutoFocus", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setShouldPreferSmoothAutoFocus.(Z)V", this, args);
            }
        }

        public unsafe float ZoomFactor
        {
            [global::Android.Runtime.Register("getZoomFactor", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomFactor.()F", this, null);
            [global::Android.Runtime.Register("setZoomFactor", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomFactor.(F)V", this, args);
            }
        }

        public unsafe float ZoomGestureZoomFactor
        {
            [global::Android.Runtime.Register("getZoomGestureZoomFactor", "()F", "")]
            get => _members.InstanceMethods.InvokeNonvirtualSingleMethod("getZoomGestureZoomFactor.()F", this, null);
            [global::Android.Runtime.Register("setZoomGestureZoomFactor", "(F)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setZoomGestureZoomFactor.(F)V", this, args);
            }
        }

        [global::Android.Runtime.Register("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
        internal unsafe Java.Lang.Object GetPropertyInternal(string name)
        {
            // Creates a Java string local reference, which the finally block deletes even if the
            // call throws, so local references do not pile up.
            IntPtr nativeName = JNIEnv.NewString(name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeName);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getProperty.(Ljava/lang/String;)Ljava/lang/Object;", this, args);
                // The returned local reference is handed to the wrapper; a Java null becomes a
                // managed null, which the public getters check.
                return GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef(nativeName);
            }
        }

        [global::Android.Runtime.Register("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
        internal unsafe void SetPropertyInternal(string name, Java.Lang.Object value)
        {
            IntPtr nativeName = JNIEnv.NewString(name);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeName);
                // A null value is sent as Java null; the public SetProperty rejects null before
                // conversion.
                args[1] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V", this, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeName);
                // KeepAlive sits in finally so the value's Java object stays reachable until the
                // Java call has returned or thrown.
                GC.KeepAlive(value);
            }
        }
    }
}
