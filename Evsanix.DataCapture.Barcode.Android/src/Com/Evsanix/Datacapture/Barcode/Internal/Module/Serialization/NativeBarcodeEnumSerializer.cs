/*
 * Binds a Java helper class whose static method turns a Java EnumSet of composite barcode types
 * into a string. This is the reverse of the parsing call in the enum deserializer binding. The
 * invoker subclass allows existing Java instances of the abstract class to be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumSerializer", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeEnumSerializer : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumSerializer", typeof(NativeBarcodeEnumSerializer));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        protected NativeBarcodeEnumSerializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcodeEnumSerializer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("compositeTypeToString", "(Ljava/util/EnumSet;)Ljava/lang/String;", "")]
        public static unsafe string CompositeTypeToString(Java.Util.EnumSet compositeType)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null EnumSet becomes IntPtr.Zero and reaches Java as null; a non-null one passes
            // its existing handle, so no new reference is created and none needs deleting.
            args[0] = new JniArgumentValue(compositeType == null ? IntPtr.Zero : ((Java.Lang.Object)compositeType).Handle);
            var result = _members.StaticMethods.InvokeObjectMethod("compositeTypeToString.(Ljava/util/EnumSet;)Ljava/lang/String;", args);
            // TransferLocalRef makes GetString release the returned local reference after copying
            // the Java string into a managed string.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// A concrete subclass of the abstract binding, used to wrap an existing Java object of this
    /// class from its handle.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumSerializer", DoNotGenerateAcw = true)]
    internal class NativeBarcodeEnumSerializerInvoker : NativeBarcodeEnumSerializer
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeEnumSerializer", typeof(NativeBarcodeEnumSerializerInvoker));

        public NativeBarcodeEnumSerializerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
