/*
 * Exposes a Java class through its INSTANCE singleton and the peer plumbing that Java.Lang.Object
 * needs, and nothing else. No conversion or parsing methods are available to managed code here, so
 * the wrapper can only be obtained and passed on to other calls.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback 
{
    /// <summary>
    /// Wraps the 'com.evsanix.datacapture.barcode.internal.sdk.feedback.BarcodeSelectionFeedbackDeserializer' file.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer", DoNotGenerateAcw=true)]
    public sealed class BarcodeSelectionFeedbackDeserializer : global::Java.Lang.Object 
    {
        /// <summary>
        /// Reads the Java INSTANCE field through JNI on every access and wraps the returned local
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.BarcodeSelectionFeedbackDeserializer Instance
        {
             get { return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.BarcodeSelectionFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal BarcodeSelectionFeedbackDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java class name to this managed type. The Instance field lookup depends on it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeSelectionFeedbackDeserializer", typeof (BarcodeSelectionFeedbackDeserializer));
    }
}
