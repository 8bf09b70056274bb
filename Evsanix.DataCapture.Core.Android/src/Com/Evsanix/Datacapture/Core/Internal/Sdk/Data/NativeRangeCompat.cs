/*
 * Binds an abstract Java helper class whose static methods build and check Range objects. Create
 * sends three shorts over JNI and wraps the returned Java object as a managed Range, while IsValid
 * passes a Range's handle and returns the Java boolean. The instance constructors follow the same
 * attach-or-create pattern as the other wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Data
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/sdk/data/NativeRangeCompat", DoNotGenerateAcw = true)]
    public abstract class NativeRangeCompat : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI lookup for this class, used by both static calls to find Java methods by
        /// "name.signature" keys.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/data/NativeRangeCompat", typeof (NativeRangeCompat));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Lets subclasses and the runtime attach a wrapper to an existing Java object.
        /// </summary>
        protected NativeRangeCompat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NativeRangeCompat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java object creation when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            // Creation runs as start, set handle, finish, in that order, with no arguments for the
            // ()V constructor.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("create", "(SSS)Lcom/evsanix/datacapture/core/data/Range;", "")]
        public static unsafe global::Evsanix.DataCapture.Core.Data.Range Create (short min, short max, short step)
        {
            const string __id = "create.(SSS)Lcom/evsanix/datacapture/core/data/Range;";
            // Values go in the order of the (SSS) descriptor, min, max, step; any limits on them
            // are applied only on the Java side.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (min);
            __args [1] = new JniArgumentValue (max);
            __args [2] = new JniArgumentValue (step);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // Wraps the returned local reference as a managed Range and takes ownership of that
            // reference.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register ("isValid", "(Lcom/evsanix/datacapture/core/data/Range;)Z", "")]
        public static unsafe bool IsValid (global::Evsanix.DataCapture.Core.Data.Range range)
        {
            const string __id = "isValid.(Lcom/evsanix/datacapture/core/data/Range;)Z";
            var __args = stackalloc JniArgumentValue [1];
            // A null range is sent as a null Java reference; the Java method decides the result.
            __args [0] = new JniArgumentValue (range == null ? IntPtr.Zero : range.Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            return __rm;
        }

    }
}
