/*
 * Exposes the per-frame tracking results held by a Java session object: added and updated tracked
 * barcodes, identifiers of removed ones, the full identifier-to-barcode map, a frame sequence
 * number and a JSON form. Each getter calls Java afresh on every read. Returned Java lists and
 * maps are wrapped as JavaList or JavaDictionary views whose elements are fetched through JNI.
 * RemovedTrackedBarcodes and TrackedBarcodes turn the internal Java Integer values into C# int by
 * copying them into new .NET collections, so changes to those copies never reach the session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Evsanix.DataCapture.Barcode.Tracking.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", DoNotGenerateAcw=true)]
    public sealed class BarcodeTrackingSession : global::Java.Lang.Object
    {
        /// <summary>
        /// A peer-member table bound to the Java session class and shared by all instances. Every
        /// __id below is resolved through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession", typeof (global::Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a session object that Java has already created; this is the usual path when Java
        /// hands a session over.
        /// </summary>
        internal BarcodeTrackingSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java session object with the given function object as its only constructor
        /// argument.
        /// </summary>
        [Register (".ctor", "(Lkotlin/jvm/functions/Function0;)V", "")]
        internal unsafe BarcodeTrackingSession (global::Kotlin.Jvm.Functions.IFunction0 getImpl)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lkotlin/jvm/functions/Function0;)V";

            // The base constructor starts with a zero handle. If a handle is already set at this
            // point, a Java object already backs this wrapper, so the constructor returns instead
            // of creating a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((getImpl == null) ? IntPtr.Zero : ((global::Java.Lang.Object) getImpl).Handle);
                // Creation happens in two steps: StartCreateInstance returns the new Java object's
                // reference. SetHandle adopts that reference before FinishCreateInstance completes
                // construction, so construction runs against this peer.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                GC.KeepAlive (getImpl);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> AddedTrackedBarcodes {
            [Register ("getAddedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getAddedTrackedBarcodes.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The JavaList view reads items from Java when they are accessed, and
                    // TransferLocalRef gives it ownership of the list reference.
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Fetches the Java list on each read and copies it into a new List&lt;int&gt;. For
        /// example, a Java list holding 3 and 7 becomes a C# list of 3 and 7.
        /// </summary>
        public IList<int> RemovedTrackedBarcodes => this.RemovedTrackedBarcodesInternal.Select(b => b.IntValue()).ToList();

        /// <summary>
        /// Builds a new dictionary on every read. The Java map is fetched once for its keys and
        /// again for each lookup, so a map with 4 entries costs 5 getTrackedBarcodes calls.
        /// </summary>
        public IDictionary<int, TrackedBarcode> TrackedBarcodes {
            get {
                var result = new Dictionary<int, TrackedBarcode>();
                foreach (var key in this.TrackedBarcodesInternal.Keys)
                {
                    // Java Integer keys are converted with IntValue. Distinct keys in the Java map
                    // have distinct int values, so Add does not meet a duplicate key.
                    result.Add(key.IntValue(), this.TrackedBarcodesInternal[key]);
                }

                return result;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='getFrameSequenceId' and count(parameter)=0]"
        public unsafe long FrameSequenceId {
            [Register ("getFrameSequenceId", "()J", "")]
            get {
                const string __id = "getFrameSequenceId.()J";
                try {
                    // The sequence number is read from Java as a 64-bit value on every access.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
        internal unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodesInternal {
            [Register ("getRemovedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getRemovedTrackedBarcodes.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The removed identifiers come back as boxed Java Integer objects; the public
                    // RemovedTrackedBarcodes property converts them to int.
                    return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
        internal unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> TrackedBarcodesInternal {
            [Register ("getTrackedBarcodes", "()Ljava/util/Map;", "")]
            get {
                const string __id = "getTrackedBarcodes.()Ljava/util/Map;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    // The map is exposed as a JavaDictionary view keyed by Java Integer.
                    // TrackedBarcodes copies it into a dictionary keyed by int.
                    return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> UpdatedTrackedBarcodes {
            [Register ("getUpdatedTrackedBarcodes", "()Ljava/util/List;", "")]
            get {
                const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.capture']/class[@name='BarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
        [Register ("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Converts the Java string to a C# string and releases its local reference; a null
                // Java result gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
    }
}
