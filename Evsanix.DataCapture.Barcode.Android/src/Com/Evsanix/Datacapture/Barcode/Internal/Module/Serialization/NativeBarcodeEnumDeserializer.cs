/*
 * Binds a Java helper class whose static method parses a JSON string into a Java EnumSet of
 * composite barcode types. The invoker class lets an existing Java instance of the abstract class
 * be wrapped from a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumDeserializer", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeEnumDeserializer : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumDeserializer", typeof(NativeBarcodeEnumDeserializer));

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NativeBarcodeEnumDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its no-argument constructor and attaches this wrapper
        /// to it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeEnumDeserializer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already attached during base construction means the Java object exists, so
            // a second one must not be created.
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef lets the wrapper take over the local reference from
            // StartCreateInstance, so no separate delete is needed.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("compositeTypeFromJsonString", "(Ljava/lang/String;)Ljava/util/EnumSet;", "")]
        public static unsafe Java.Util.EnumSet CompositeTypeFromJsonString(string compositeType)
        {
            // The managed string is copied into a new Java string as a local reference, which this
            // method has to delete itself.
            IntPtr native_compositeType = JNIEnv.NewString(compositeType);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_compositeType);
                var result = _members.StaticMethods.InvokeObjectMethod("compositeTypeFromJsonString.(Ljava/lang/String;)Ljava/util/EnumSet;", args);
                // TransferLocalRef gives the returned local reference to the EnumSet wrapper, so
                // it is not deleted here.
                return GetObject<Java.Util.EnumSet>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs even when the Java call throws, so the local string reference is always
                // released.
                JNIEnv.DeleteLocalRef(native_compositeType);
            }
        }
    }

    /// <summary>
    /// A concrete subclass of the abstract binding, so a Java object of this class can be wrapped
    /// when only its handle is known.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumDeserializer", DoNotGenerateAcw = true)]
    internal class NativeBarcodeEnumDeserializerInvoker : NativeBarcodeEnumDeserializer
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumDeserializer", typeof(NativeBarcodeEnumDeserializerInvoker));

        public NativeBarcodeEnumDeserializerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
