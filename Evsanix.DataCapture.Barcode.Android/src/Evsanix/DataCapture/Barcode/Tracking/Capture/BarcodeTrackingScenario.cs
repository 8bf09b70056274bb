/*
 * Exposes a Java enum with two constants, A and B, to managed code. Each constant property reads
 * the Java static field again on every access and wraps the returned local reference. ValueOf and
 * Values call the enum's static valueOf and values methods, and every member resolves its Java
 * counterpart through the single static _members table.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingScenario : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the static field from Java again instead of caching a managed
        /// instance.
        /// </summary>
        [Register("A")]
        public static BarcodeTrackingScenario A
        {
            get
            {
                // The field key is the field name, a dot, then its JNI type; TransferLocalRef
                // hands the local reference to GetObject, so the wrapper releases it.
                return global::Java.Lang.Object.GetObject<BarcodeTrackingScenario>(_members.StaticFields.GetObjectValue("A.Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        [Register("B")]
        public static BarcodeTrackingScenario B
        {
            get
            {
                return global::Java.Lang.Object.GetObject<BarcodeTrackingScenario>(_members.StaticFields.GetObjectValue("B.Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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

        /// <summary>
        /// Used when a Java reference to one of the enum constants has to be wrapped; transfer
        /// decides who owns that reference.
        /// </summary>
        internal BarcodeTrackingScenario(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", "")]
        public static unsafe BarcodeTrackingScenario ValueOf(string p0)
        {
            // The managed string becomes a new Java string held as a local reference, and the
            // finally block deletes it whether or not valueOf throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                // The returned constant comes back as a local reference, which GetObject below
                // takes over.
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", __args);
                return global::Java.Lang.Object.GetObject<BarcodeTrackingScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("values", "()[Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", "")]
        public static unsafe BarcodeTrackingScenario[] Values()
        {
            // Passes null for the arguments because values takes no parameters; JNIEnv.GetArray
            // turns the returned Java array into a managed array of wrappers and takes ownership
            // of its local reference.
            return (BarcodeTrackingScenario[]) JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(BarcodeTrackingScenario));
        }

        /// <summary>
        /// The single lookup table for this enum; both constant fields and both static methods are
        /// resolved through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario", typeof(BarcodeTrackingScenario));
    }
}
