/*
 * Exposes a Java class whose static fromJson turns a core JsonValue into a BarcodeCaptureFeedback
 * object. FromJson is static and goes through the static-method table of _members, so callers do
 * not need the Instance singleton to use it. Instance reads the Java INSTANCE field for code that
 * needs the object itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback 
{
    /// <summary>
    /// Wraps the 'com.evsanix.datacapture.barcode.internal.sdk.feedback.BarcodeCaptureFeedbackDeserializer' file.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer", DoNotGenerateAcw=true)]
    public sealed class BarcodeCaptureFeedbackDeserializer : global::Java.Lang.Object
    {
        /// <summary>
        /// Fetches the Java INSTANCE static field on each read and wraps it, taking over the local
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.BarcodeCaptureFeedbackDeserializer Instance
        {
             get { return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Feedback.BarcodeCaptureFeedbackDeserializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer;").Handle, JniHandleOwnership.TransferLocalRef); }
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

        /// <summary>
        /// Wraps an existing Java reference. It is internal, so the only public way to get an
        /// object is through Instance.
        /// </summary>
        internal BarcodeCaptureFeedbackDeserializer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static fromJson with no receiver object. A null json is sent as Java
        /// null. A null Java result yields a null managed object, because GetObject returns null
        /// for a zero handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("fromJson", "(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback FromJson(global::Evsanix.DataCapture.Core.Json.JsonValue json)
        {
            const string __id = "fromJson.(Lcom/evsanix/datacapture/core/json/JsonValue;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Holds json alive until the JNI call finishes, so its handle stays valid while
                // Java reads it.
                global::System.GC.KeepAlive (json);
            }
        }

        /// <summary>
        /// Member table binding this managed type to the Java class. FromJson and Instance resolve
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/feedback/BarcodeCaptureFeedbackDeserializer", typeof (BarcodeCaptureFeedbackDeserializer));
    }
}
