/*
 * Exposes the Java NativeBarcode class to .NET as an abstract managed peer that works in both
 * directions. Each abstract member has a Register attribute that ties it to a Java method name and
 * JNI signature. When Java calls one of those methods on an object backed by a managed subclass,
 * the runtime gets a delegate from the named Get...Handler method, which builds it once and caches
 * it in a static cb_ field. The matching n_ method then finds the managed object, calls its
 * override and turns the result into a JNI value. The static _members table supplies the Java
 * class handle and the instance-method calls used by the constructor.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Common.Buffer;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type, because
    /// the Java class named here already exists. The name must match that class exactly for JNI
    /// lookups to resolve.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", DoNotGenerateAcw = true)]
    public abstract class NativeBarcode : Java.Lang.Object
    {
        /// <summary>
        /// There is one lookup table per managed type. It caches the Java class reference and
        /// method IDs keyed by "name.signature", and every member below that needs the class handle
        /// reads it from here.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode", typeof(NativeBarcode));

        /// <summary>
        /// Cached marshalling delegates, one per bound Java method. Each starts null, is filled by
        /// the first call to its Get...Handler and is reused after that.
        /// </summary>
        private static Delegate cb_getAddOnData;
        private static Delegate cb_getCompositeData;
        private static Delegate cb_getCompositeFlag;
        private static Delegate cb_getDataEncoding;
        private static Delegate cb_getFrameId;
        private static Delegate cb_isColorInverted;
        private static Delegate cb_isGs1DataCarrier;
        private static Delegate cb_getLocation;
        private static Delegate cb_getSymbolCount;
        private static Delegate cb_getSymbology;
        private static Delegate cb_getUtf8String;
        private static Delegate cb_getCompositeRawData;
        private static Delegate cb_getData;
        private static Delegate cb_toJson;

        public abstract string AddOnData
        {
            // The third Register argument names the static method the runtime looks up by that
            // string to get the native callback. Renaming a Get...Handler without updating this
            // string breaks overriding from managed subclasses.
            [Register("getAddOnData", "()Ljava/lang/String;", "GetGetAddOnDataHandler")]
            get;
        }

        public abstract string CompositeData
        {
            [Register("getCompositeData", "()Ljava/lang/String;", "GetGetCompositeDataHandler")]
            get;
        }

        /// <summary>
        /// Internal in .NET, but its Java getter is still registered, so Java callers still reach a
        /// managed override through GetGetCompositeFlagHandler.
        /// </summary>
        internal abstract CompositeFlagInternal CompositeFlag
        {
            [Register("getCompositeFlag", "()Lcom/evsanix/datacapture/barcode/data/CompositeFlag;", "GetGetCompositeFlagHandler")]
            get;
        }

        public abstract IList<EncodingRange> DataEncoding
        {
            // The Java signature returns java.util.ArrayList while .NET sees an IList.
            // n_GetDataEncoding converts between the two with JavaList.
            [Register("getDataEncoding", "()Ljava/util/ArrayList;", "GetGetDataEncodingHandler")]
            get;
        }

        public abstract int FrameId
        {
            [Register("getFrameId", "()I", "GetGetFrameIdHandler")]
            get;
        }

        public abstract bool IsColorInverted
        {
            [Register("isColorInverted", "()Z", "GetIsColorInvertedHandler")]
            get;
        }

        public abstract bool IsGs1DataCarrier
        {
            [Register("isGs1DataCarrier", "()Z", "GetIsGs1DataCarrierHandler")]
            get;
        }

        public abstract Quadrilateral Location
        {
            [Register("getLocation", "()Lcom/evsanix/datacapture/core/common/geometry/Quadrilateral;", "GetGetLocationHandler")]
            get;
        }

        public abstract int SymbolCount
        {
            [Register("getSymbolCount", "()I", "GetGetSymbolCountHandler")]
            get;
        }

        public abstract Symbology Symbology
        {
            [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
            get;
        }

        public abstract string Utf8String
        {
            [Register("getUtf8String", "()Ljava/lang/String;", "GetGetUtf8StringHandler")]
            get;
        }

        /// <summary>
        /// These are methods rather than properties but are bound the same way. The ()[B signature
        /// is a Java byte array, produced in the callback by JNIEnv.NewArray.
        /// </summary>
        [Register("getCompositeRawData", "()[B", "GetGetCompositeRawDataHandler")]
        public abstract byte[] GetCompositeRawData();

        [Register("getData", "()[B", "GetGetDataHandler")]
        public abstract byte[] GetData();

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        /// <summary>
        /// JNI handle of the Java class, read through _members. It is the same value ThresholdClass
        /// returns.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so that instance calls made through this object use this type's method table.
        /// NativeBarcodeInvoker overrides it again with its own table.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the runtime base class uses when it dispatches calls to Java for this
        /// binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type this binding is declared for. The runtime base class uses it together with
        /// ThresholdClass when deciding how to dispatch calls.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer says whether this peer takes over the JNI
        /// reference or leaves it with the caller; NativeBarcodeInvoker and Java-activated
        /// subclasses construct through here.
        /// </summary>
        protected NativeBarcode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The connector string is empty because Java constructors are not dispatched to managed
        /// code through a handler.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeBarcode() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already tied this peer to a Java
            // object, as when Java itself created the object and activated the managed peer. A
            // second Java instance must not be made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type from GetType(), so a managed subclass
            // gets its own Java counterpart rather than a plain NativeBarcode.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Takes ownership of the new local reference and binds it to this peer before
            // FinishCreateInstance runs the ()V constructor on it. Doing it the other way round
            // would leave the constructor with no handle to act on.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the callback for getAddOnData on first use and caches it in cb_getAddOnData.
        /// JNINativeWrapper.CreateDelegate wraps n_GetAddOnData so managed exceptions are
        /// marshalled at the JNI boundary. Every other Get...Handler follows the same pattern;
        /// _PP_L, _PP_I and _PP_Z match object, int and boolean returns.
        /// </summary>
        private static Delegate GetGetAddOnDataHandler()
        {
            if (cb_getAddOnData == null)
                cb_getAddOnData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetAddOnData));
            return cb_getAddOnData;
        }

        /// <summary>
        /// Java reaches this when getAddOnData runs on an object backed by a managed subclass.
        /// native__this is resolved to its managed peer with DoNotTransfer, so the caller's
        /// reference stays with the caller. The override is then read and returned as a new Java
        /// string local reference.
        /// </summary>
        private static IntPtr n_GetAddOnData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AddOnData);
        }

        private static Delegate GetGetCompositeDataHandler()
        {
            if (cb_getCompositeData == null)
                cb_getCompositeData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCompositeData));
            return cb_getCompositeData;
        }

        private static IntPtr n_GetCompositeData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompositeData);
        }

        private static Delegate GetGetCompositeFlagHandler()
        {
            if (cb_getCompositeFlag == null)
                cb_getCompositeFlag = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCompositeFlag));
            return cb_getCompositeFlag;
        }

        private static IntPtr n_GetCompositeFlag(IntPtr jnienv, IntPtr native__this)
        {
            // The cast to IJavaObject gives ToLocalJniHandle the Java object behind the managed
            // value, which is returned as a new local reference to Java.
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CompositeFlag);
        }

        private static Delegate GetGetDataEncodingHandler()
        {
            if (cb_getDataEncoding == null)
                cb_getDataEncoding = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetDataEncoding));
            return cb_getDataEncoding;
        }

        private static IntPtr n_GetDataEncoding(IntPtr jnienv, IntPtr native__this)
        {
            // Converts the managed IList into a Java list handle, because Java expects the
            // ArrayList its signature declares.
            return JavaList<EncodingRange>.ToLocalJniHandle(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DataEncoding);
        }

        private static Delegate GetGetFrameIdHandler()
        {
            if (cb_getFrameId == null)
                cb_getFrameId = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetFrameId));
            return cb_getFrameId;
        }

        private static int n_GetFrameId(IntPtr jnienv, IntPtr native__this)
        {
            // An int result needs no conversion and goes straight back through JNI. The boolean
            // callbacks below work the same way.
            return GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrameId;
        }

        private static Delegate GetIsColorInvertedHandler()
        {
            if (cb_isColorInverted == null)
                cb_isColorInverted = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_IsColorInverted));
            return cb_isColorInverted;
        }

        private static bool n_IsColorInverted(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsColorInverted;
        }

        private static Delegate GetIsGs1DataCarrierHandler()
        {
            if (cb_isGs1DataCarrier == null)
                cb_isGs1DataCarrier = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_Z(n_IsGs1DataCarrier));
            return cb_isGs1DataCarrier;
        }

        private static bool n_IsGs1DataCarrier(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsGs1DataCarrier;
        }

        private static Delegate GetGetLocationHandler()
        {
            if (cb_getLocation == null)
                cb_getLocation = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetLocation));
            return cb_getLocation;
        }

        private static IntPtr n_GetLocation(IntPtr jnienv, IntPtr native__this)
        {
            // Location, like CompositeFlag and Symbology, is returned as a local reference to its
            // Java object.
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Location);
        }

        private static Delegate GetGetSymbolCountHandler()
        {
            if (cb_getSymbolCount == null)
                cb_getSymbolCount = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_I(n_GetSymbolCount));
            return cb_getSymbolCount;
        }

        private static int n_GetSymbolCount(IntPtr jnienv, IntPtr native__this)
        {
            return GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SymbolCount;
        }

        private static Delegate GetGetSymbologyHandler()
        {
            if (cb_getSymbology == null)
                cb_getSymbology = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSymbology));
            return cb_getSymbology;
        }

        private static IntPtr n_GetSymbology(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Symbology);
        }

        private static Delegate GetGetUtf8StringHandler()
        {
            if (cb_getUtf8String == null)
                cb_getUtf8String = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetUtf8String));
            return cb_getUtf8String;
        }

        private static IntPtr n_GetUtf8String(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Utf8String);
        }

        private static Delegate GetGetCompositeRawDataHandler()
        {
            if (cb_getCompositeRawData == null)
                cb_getCompositeRawData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCompositeRawData));
            return cb_getCompositeRawData;
        }

        private static IntPtr n_GetCompositeRawData(IntPtr jnienv, IntPtr native__this)
        {
            // The byte array from the managed override becomes a Java byte[] local reference to
            // match the ()[B return. n_GetData does the same for GetData.
            return JNIEnv.NewArray(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCompositeRawData());
        }

        private static Delegate GetGetDataHandler()
        {
            if (cb_getData == null)
                cb_getData = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetData));
            return cb_getData;
        }

        private static IntPtr n_GetData(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewArray(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetData());
        }

        private static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_ToJson));
            return cb_toJson;
        }

        private static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            // The managed JSON string is returned to Java as a new Java string.
            return JNIEnv.NewString(GetObject<NativeBarcode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJson());
        }
    }
}
