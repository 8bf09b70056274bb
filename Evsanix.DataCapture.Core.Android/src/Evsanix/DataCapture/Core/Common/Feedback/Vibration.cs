/*
 * Wraps a Java vibration object so that .NET code can create one, read its timing, compare
 * instances and get a default vibration. Each timing property first fetches a Java time-interval
 * object through an internal getter. It then converts that interval to a TimeSpan through its
 * seconds value. Equality and hashing call the Java equals and hashCode, so two wrappers compare
 * equal exactly when their Java objects do. A nested companion wrapper offers the
 * default-vibration lookup as an instance call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/Vibration", DoNotGenerateAcw = true)]
    public sealed class Vibration : Java.Lang.Object
    {
        /// <summary>
        /// Calls the static Java defaultVibration on every read and wraps the result; nothing is
        /// cached.
        /// </summary>
        public static Vibration DefaultVibration { get => DefaultVibrationInternal(); }

        /// <summary>
        /// The Java interval is converted through its seconds value. For example, an interval whose
        /// AsSeconds gives 0.5 becomes a TimeSpan of 500 milliseconds.
        /// </summary>
        public TimeSpan Duration { get => TimeSpan.FromSeconds(DurationInternal.AsSeconds()); }

        /// <summary>
        /// Built from the obsolete VibrateTimeInternal getter, with the same seconds-based
        /// conversion as Duration.
        /// </summary>
        public TimeSpan VibrateTime { get => TimeSpan.FromSeconds(VibrateTimeInternal.AsSeconds()); }

        internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        public override JniPeerMembers JniPeerMembers { get => _members; }

        protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

        protected override Type ThresholdType { get => _members.ManagedPeerType; }

        internal Vibration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Vibration() : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            // A peer that already holds a Java object must not create a second one, so the
            // constructor stops here.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The no-argument constructor passes null instead of an argument block to both
            // creation calls.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Returns the raw Java interval; the public Duration property is the TimeSpan form of this
        /// value.
        /// </summary>
        internal unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval DurationInternal
        {
            [Register("getDuration", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                const string __id = "getDuration.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
                return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);;
            }
        }

        /// <summary>
        /// Marked obsolete, so uses raise a warning; Java's getVibrateTime is reached only through
        /// this getter and the VibrateTime property.
        /// </summary>
        [Obsolete("deprecated")]
        internal unsafe Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval VibrateTimeInternal
        {
            [Register("getVibrateTime", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
            get
            {
                const string __id = "getVibrateTime.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
                return GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);;
            }
        }

        [Register("defaultVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
        internal static unsafe Vibration DefaultVibrationInternal()
        {
            const string __id = "defaultVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;";
            // The static Java call returns a local reference, which GetObject wraps and takes
            // ownership of.
            return GetObject<Vibration>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);;
        }

        [Register("equals", "(Ljava/lang/Object;)Z", "")]
        public sealed override unsafe bool Equals(Java.Lang.Object other)
        {
            const string __id = "equals.(Ljava/lang/Object;)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null argument is passed as a zero handle, which Java receives as null; any other
            // object is passed by its JNI handle.
            __args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((Java.Lang.Object) other).Handle);
            bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            // Keeps the argument's managed peer reachable until the Java call returns, so its
            // handle cannot be released while Java is still reading it.
            GC.KeepAlive (other);
            return __rm;
        }

        [Register("hashCode", "()I", "")]
        public sealed override unsafe int GetHashCode()
        {
            const string __id = "hashCode.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Vibration", typeof(Vibration));
        /// <summary>
        /// Internal wrapper for the Java companion object; it has only the handle constructor, so
        /// it can wrap an existing Java reference but cannot create a new companion.
        /// </summary>
        [Register("com/evsanix/datacapture/core/common/feedback/Vibration$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

            public override JniPeerMembers JniPeerMembers { get => _members; }

            protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

            protected override Type ThresholdType { get => _members.ManagedPeerType; }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("defaultVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
            public unsafe Vibration DefaultVibration()
            {
                const string __id = "defaultVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;";
                // An instance call on the companion object that returns the same kind of Vibration
                // peer as the static DefaultVibrationInternal.
                return GetObject<Vibration>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);;
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Vibration$Companion", typeof(Vibration.Companion));
        }

    }
}
