/*
 * Gives .NET a concrete type for wrapping Java NativeBarcode objects, since the runtime looks for
 * an Invoker-suffixed type when a Java object must be exposed as the abstract NativeBarcode. Each
 * override forwards to the Java method through an InvokeAbstract*Method call, using the same
 * "name.signature" key as its Register attribute. It then converts the returned local reference
 * into a managed value and takes ownership of it. The class keeps its own _members table keyed to
 * NativeBarcodeInvoker, so JniPeerMembers and ThresholdType report the invoker rather than the
 * base class.
 */
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;
using System;
using System.Collections.Generic;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// Registered to the same Java class as NativeBarcode, and no Java wrapper is emitted for it.
    /// It only wraps objects that Java has already created.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", DoNotGenerateAcw = true)]
    internal unsafe class NativeBarcodeInvoker : NativeBarcode
    {
        /// <summary>
        /// A separate table from the base class, keyed to this type. It is used by every forwarding
        /// call below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", typeof(NativeBarcodeInvoker));

        /// <summary>
        /// The only constructor, so instances exist only around existing Java handles. transfer
        /// decides who releases the reference.
        /// </summary>
        public NativeBarcodeInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public override string AddOnData
        {
            [Register("getAddOnData", "()Ljava/lang/String;", "GetGetAddOnDataHandler")]
            get
            {
                // Makes a virtual call, so the Java object's own getAddOnData implementation runs.
                // The result arrives as a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getAddOnData.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString read the Java string and take over releasing the
                // local reference, so no reference is left behind per call.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override string CompositeData
        {
            [Register("getCompositeData", "()Ljava/lang/String;", "GetGetCompositeDataHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getCompositeData.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal override CompositeFlagInternal CompositeFlag
        {
            [Register("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "GetGetCompositeFlagHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", this, null);
                // GetObject returns the managed peer for the returned Java object, making one if
                // none exists, and takes ownership of the local reference.
                return GetObject<CompositeFlagInternal>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override IList<EncodingRange> DataEncoding
        {
            [Register("getDataEncoding", "()Ljava/util/ArrayList;", "GetGetDataEncodingHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getDataEncoding.()Ljava/util/ArrayList;", this, null);
                // Wraps the returned ArrayList handle as a JavaList of EncodingRange, taking over
                // the local reference.
                return JavaList<EncodingRange>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override int FrameId
        {
            [Register("getFrameId", "()I", "GetGetFrameIdHandler")]
            get
            {
                // Primitive int results come back directly, with no reference to release. The
                // boolean getters below behave the same way.
                return _members.InstanceMethods.InvokeAbstractInt32Method("getFrameId.()I", this, null);
            }
        }

        public override bool IsColorInverted
        {
            [Register("isColorInverted", "()Z", "GetIsColorInvertedHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isColorInverted.()Z", this, null);
            }
        }

        public override bool IsGs1DataCarrier
        {
            [Register("isGs1DataCarrier", "()Z", "GetIsGs1DataCarrierHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("isGs1DataCarrier.()Z", this, null);
            }
        }

        public override Quadrilateral Location
        {
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, null);
                // Location and Symbology are wrapped through GetObject exactly as CompositeFlag
                // is.
                return GetObject<Quadrilateral>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override int SymbolCount
        {
            [Register("getSymbolCount", "()I", "GetGetSymbolCountHandler")]
            get
            {
                return _members.InstanceMethods.InvokeAbstractInt32Method("getSymbolCount.()I", this, null);
            }
        }

        public override Symbology Symbology
        {
            [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null);
                return GetObject<Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override string Utf8String
        {
            [Register("getUtf8String", "()Ljava/lang/String;", "GetGetUtf8StringHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getUtf8String.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getCompositeRawData", "()[B", "GetGetCompositeRawDataHandler")]
        public override byte[] GetCompositeRawData()
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getCompositeRawData.()[B", this, null);
            // GetArray with typeof(byte) yields a managed byte array. The cast matches the ()[B
            // signature, and the local reference is handed over for release.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        [Register("getData", "()[B", "GetGetDataHandler")]
        public override byte[] GetData()
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getData.()[B", this, null);
            // Same conversion as GetCompositeRawData, for the main data bytes.
            return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public override string ToJson()
        {
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
            // The JSON text from Java's toJson is converted to a .NET string, and the local
            // reference is released.
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
