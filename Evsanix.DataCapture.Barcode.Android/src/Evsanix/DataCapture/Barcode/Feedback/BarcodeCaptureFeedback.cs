/*
 * Binds the Java BarcodeCaptureFeedback class for managed callers, routing each member through JNI
 * calls that are looked up by signature strings in one shared JniPeerMembers. Instances come from
 * the Java side. FromJson hands a JSON string to the static Java fromJson and rethrows any failure
 * as ArgumentException, and DefaultFeedback asks the static Java defaultFeedback. The Success
 * property reads and writes through the Java getSuccess and setSuccess. The nested Companion binds
 * the Java companion object, whose instance methods offer the same two factories without the
 * exception wrapping.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Common.Feedback;

namespace Evsanix.DataCapture.Barcode.Feedback
{
    /// <summary>
    /// DoNotGenerateAcw tells the build to generate no Java callable wrapper, so this type only
    /// wraps the existing Java class named here.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", DoNotGenerateAcw = true)]
    public sealed class BarcodeCaptureFeedback : global::Java.Lang.Object
    {
        /// <summary>
        /// Every exception from the JNI call becomes an ArgumentException that keeps the original
        /// message and carries the original as InnerException. Callers therefore catch one type
        /// whatever went wrong in parsing.
        /// </summary>
        public static unsafe BarcodeCaptureFeedback FromJson(string json)
        {
            try
            {
                return FromJsonInternal(json);
            }
            catch (Exception exception)
            {
                throw new ArgumentException(exception.Message, exception);
            }
        }

        /// <summary>
        /// No value is cached: each read makes a new static Java call and wraps whatever object it
        /// returns.
        /// </summary>
        public static BarcodeCaptureFeedback DefaultFeedback
        {
            get { return DefaultFeedbackInternal(); }
        }

        /// <summary>
        /// Every __id string below, a Java method name plus its JNI signature, is looked up through
        /// this one table, which is tied to the Java class by name.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback", typeof(BarcodeCaptureFeedback));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both report this binding's own Java class and managed
        /// type, taken from _members.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object. The transfer argument
        /// says whether the wrapper takes over a local or global reference or leaves the reference
        /// with its owner.
        /// </summary>
        internal BarcodeCaptureFeedback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        internal unsafe BarcodeCaptureFeedback() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A non-zero Handle means a Java object already backs this instance, so no second one
            // is created.
            if (Handle != IntPtr.Zero)
                return;
            // The order matters. StartCreateInstance creates the Java object through the
            // no-argument constructor, SetHandle makes this instance its peer and takes over the
            // local reference, and FinishCreateInstance then completes construction for that peer.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='getSuccess' and count(parameter)=0]"
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                const string __id = "getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                // TransferLocalRef lets GetObject take over the local reference returned by
                // getSuccess, so no separate delete is needed here.
                return GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.feedback']/class[@name='BarcodeCaptureFeedback']/method[@name='setSuccess' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value reaches Java as a null reference through IntPtr.Zero.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                // Only the raw handle went into the argument block. KeepAlive therefore holds the
                // managed peer, and with it the Java reference, until the call has returned.
                GC.KeepAlive (value);
            }
        }

        [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
        internal static unsafe BarcodeCaptureFeedback DefaultFeedbackInternal()
        {
            const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
            return GetObject<BarcodeCaptureFeedback>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
        internal static unsafe BarcodeCaptureFeedback FromJsonInternal(string json)
        {
            const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
            // NewString creates a local reference to a Java string. The finally block deletes it
            // whether fromJson returns or throws, so repeated calls do not pile up local
            // references.
            IntPtr native_json = JNIEnv.NewString(json);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<BarcodeCaptureFeedback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_json);
            }
        }

        /// <summary>
        /// Only the handle constructor exists, so a Companion is always a wrapper around a Java
        /// object rather than one created here.
        /// </summary>
        [Register("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : global::Java.Lang.Object
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
            public unsafe BarcodeCaptureFeedback DefaultFeedback()
            {
                const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
                return GetObject<BarcodeCaptureFeedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
            public unsafe BarcodeCaptureFeedback FromJson(string json)
            {
                const string __id = "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
                IntPtr native_json = JNIEnv.NewString(json);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_json);
                    // Unlike the outer FromJson, this calls fromJson on the companion instance and
                    // lets any exception pass through unwrapped.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return GetObject<BarcodeCaptureFeedback>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_json);
                }
            }
        }
    }
}
