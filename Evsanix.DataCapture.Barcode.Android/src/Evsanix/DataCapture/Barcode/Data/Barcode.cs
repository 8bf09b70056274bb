/*
 * Wraps a Java barcode result object so C# code can read it. Nothing is cached on the managed
 * side: every property read makes a fresh JNI call through the shared _members table, naming the
 * Java method by its name and signature. The returned reference is then converted into a managed
 * string, array, list or wrapper. Some public properties go through internal helpers, which keep
 * the Java getter name in their Register attribute. For CompositeFlag, the helper result is also
 * translated from the Java flag object into the managed CompositeFlag type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/*" />
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/Barcode", DoNotGenerateAcw = true)]
    public sealed unsafe class Barcode : global::Java.Lang.Object
    {
        /// <summary>
        /// class_ref, ThresholdClass and ThresholdType all come from _members, so the Java class
        /// and the managed type this wrapper is tied to are defined in one place.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only wraps an existing Java object; transfer tells the base class whether it now owns
        /// the reference or must take its own.
        /// </summary>
        internal Barcode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <include file="Data/Barcode.xml" path="Type/Member[@name='ColorInverted']/*" />
        public bool ColorInverted => IsColorInvertedInternal;

        /// <include file="Data/Barcode.xml" path="Type/Member[@name='Gs1DataCarrier']/*" />
        public bool Gs1DataCarrier => IsGs1DataCarrierInternal;

        /// <include file="Data/Barcode.xml" path="Type/Member[@name='CompositeData']/*" />
        public string CompositeData
        {
            [Register("getCompositeData", "()Ljava/lang/String;", "")]
            get
            {
                // Passing TransferLocalRef lets JNIEnv.GetString release the local reference after
                // reading the string, so repeated reads do not pile up local references; every
                // getter in this class hands ownership over the same way.
                return JNIEnv.GetString(global::Evsanix.DataCapture.Barcode.Data.Barcode._members.InstanceMethods.InvokeNonvirtualObjectMethod("getCompositeData.()Ljava/lang/String;", (IJavaPeerable)this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='CompositeFlag']/*" />
        public CompositeFlag CompositeFlag => CompositeFlagInternal().GetCompositeFlag();

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='Data']/*" />
        public string Data
        {
            [Register("getData", "()Ljava/lang/String;", "")]
            get
            {
                // The call is nonvirtual, so the Java Barcode class's own getData runs rather than
                // any Java-side override; all getters here use that call form.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='EncodingRanges']/*" />
        public IList<EncodingRange> EncodingRanges => JavaList<EncodingRange>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getEncodingRanges.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='RawData']/*" />
        public byte[] RawData => GetRawDataInternal();

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='CompositeRawData']/*" />
        public byte[] CompositeRawData => GetCompositeRawDataInternal();

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='FrameId']/*" />
        public int FrameId => _members.InstanceMethods.InvokeNonvirtualInt32Method("getFrameId.()I", this, null);

        /// <summary>
        /// Kept internal behind ColorInverted; the Register attribute on the getter records the
        /// Java method isColorInverted and its boolean signature ()Z.
        /// </summary>
        internal bool IsColorInvertedInternal
        {
            [Register("isColorInverted", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isColorInverted.()Z", this, null);
            }
        }

        internal bool IsGs1DataCarrierInternal
        {
            [Register("isGs1DataCarrier", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isGs1DataCarrier.()Z", this, null);
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='Location']/*" />
        public Quadrilateral Location => GetObject<Quadrilateral>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLocation.()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='SymbolCount']/*" />
        public int SymbolCount => _members.InstanceMethods.InvokeNonvirtualInt32Method("getSymbolCount.()I", this, null);

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='Symbology']/*" />
        public Symbology Symbology => GetObject<Symbology>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='AddOnData']/*" />
        public string AddOnData
        {
            [Register("getAddOnData", "()Ljava/lang/String;", "")]
            get
            {
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAddOnData.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='CompositeFlagInternal'][0]/Member[@name='CompositeFlagInternal']/*" />
        [global::Android.Runtime.Register("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "")]
        internal unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal CompositeFlagInternal()
        {
            // The id joins the Java method name and its JNI signature with a dot; _members looks
            // the method up by this exact string, so a mismatch with the Java class fails when the
            // call is made.
            const string __id = "getCompositeFlag.()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Returns the Java-side flag object wrapped as CompositeFlagInternal; the public
                // CompositeFlag property converts it with GetCompositeFlag before callers see it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='GetCompositeRawData'][0]/Member[@name='GetCompositeRawData']/*" />
        [global::Android.Runtime.Register("getCompositeRawData", "()[B", "")]
        internal unsafe byte[] GetCompositeRawDataInternal()
        {
            const string __id = "getCompositeRawData.()[B";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // JNIEnv.GetArray reads the Java byte[] into a managed array of the given element
                // type; the cast is needed because GetArray returns a general Array.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='GetRawData'][0]/Member[@name='GetRawData']/*" />
        [global::Android.Runtime.Register("getRawData", "()[B", "")]
        internal unsafe byte[] GetRawDataInternal()
        {
            const string __id = "getRawData.()[B";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Same conversion as the composite data above, applied to getRawData; RawData
                // calls this on every read, so a caller that needs the bytes several times should
                // keep the returned array.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
            }
        }

        /// <include file="Data/Barcode.xml" path="Type[@name='Barcode']/Member[@name='ToJson'][0]/Member[@name='ToJson']/*" />
        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Returns the Java object's JSON text as a managed string; nothing is parsed on
                // this side.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// One JniPeerMembers instance per Java class caches method lookups for all Barcode
        /// wrappers; it is static readonly so every property shares it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/Barcode", typeof(Barcode));
    }
}
