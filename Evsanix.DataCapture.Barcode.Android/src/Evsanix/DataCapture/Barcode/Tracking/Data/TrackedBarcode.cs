/*
 * Exposes a Java TrackedBarcode object to managed code as read-only properties and methods, each
 * of which calls the matching Java getter through JNI at the moment it is used. The managed side
 * never creates one; instances arrive from Java through the handle constructor. Object results go
 * through GetObject with TransferLocalRef, and primitive results come back directly. Two
 * deprecated members convert or forward the Java prediction data, and ToJson returns the Java JSON
 * text as a managed string.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Tracking.Data
{
    [Register("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode", DoNotGenerateAcw = true)]
    public sealed class TrackedBarcode : global::Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode", typeof(TrackedBarcode));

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

        /// <summary>
        /// This is the only constructor, so every TrackedBarcode wraps a Java object handed over by
        /// the runtime.
        /// </summary>
        internal TrackedBarcode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe global::Evsanix.DataCapture.Barcode.Data.Barcode Barcode
        {
            [Register("getBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get
            {
                // Each read calls getBarcode again, so hold the result in a local when it is
                // needed several times in one pass.
                const string __id = "getBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
                return GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int Identifier
        {
            [Register("getIdentifier", "()I", "")]
            get
            {
                // The int comes straight back from the JNI call, with no wrapper object or
                // reference to release.
                const string __id = "getIdentifier.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

        public unsafe Quadrilateral Location
        {
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get
            {
                const string __id = "getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
                return GetObject<Quadrilateral>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool ShouldAnimateFromPreviousToNextState
        {
            [Register("getShouldAnimateFromPreviousToNextState", "()Z", "")]
            get
            {
                // The value is read from Java on every access, so it reflects the Java object's
                // state at that moment.
                const string __id = "getShouldAnimateFromPreviousToNextState.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
        }

        [Register("getAnchorPosition", "(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;", "")]
        public unsafe Point GetAnchorPosition(Anchor anchor)
        {
            const string __id = "getAnchorPosition.(Lcom/evsanix/datacapture/core/common/geometry/Anchor;)Lcom/evsanix/datacapture/core/common/geometry/Point;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null anchor reaches Java as a null reference. KeepAlive below holds the anchor
            // until the call has returned, since only its handle was passed.
            __args [0] = new JniArgumentValue ((anchor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) anchor).Handle);
            var __ret = GetObject<Point>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (anchor);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.data']/class[@name='TrackedBarcode']/method[@name='getDeltaTimeToPrediction' and count(parameter)=0]"
        [Register("getDeltaTimeToPrediction", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
        [ObsoleteAttribute("deprecated")]
        internal unsafe TimeInterval DeltaTimeToPredictionInternal()
        {
            // Returns the raw Java TimeInterval, which the public DeltaTimeToPrediction below
            // converts.
            const string __id = "getDeltaTimeToPrediction.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
            return GetObject<TimeInterval>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// The interval's AsSeconds value goes through TimeSpan.FromSeconds, so an interval of 0.25
        /// seconds becomes a TimeSpan of 250 milliseconds.
        /// </summary>
        [Obsolete("This property is deprecated. Use the Location property instead.")]
        public TimeSpan DeltaTimeToPrediction => TimeSpan.FromSeconds(DeltaTimeToPredictionInternal().AsSeconds());

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.data']/class[@name='TrackedBarcode']/method[@name='getPredictedLocation' and count(parameter)=0]"
        [ObsoleteAttribute("deprecated")]
        internal unsafe Quadrilateral PredictedLocationInternal
        {
            [Register("getPredictedLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "")]
            get
            {
                // Uses the same call pattern as Location, but on getPredictedLocation.
                const string __id = "getPredictedLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;";
                return GetObject<Quadrilateral>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Forwards to PredictedLocationInternal, so each read makes the same Java call.
        /// </summary>
        [Obsolete("This property is deprecated. Use the Location property instead.")]
        public Quadrilateral PredictedLocation => PredictedLocationInternal;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.data']/class[@name='TrackedBarcode']/method[@name='toJson' and count(parameter)=0]"
        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            // JNIEnv.GetString copies the Java string into a managed string and, with
            // TransferLocalRef, releases the returned local reference.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
