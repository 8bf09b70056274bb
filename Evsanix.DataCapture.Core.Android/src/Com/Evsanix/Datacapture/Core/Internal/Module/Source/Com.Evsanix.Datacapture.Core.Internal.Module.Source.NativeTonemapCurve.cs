/*
 * Exposes the Java enum NativeTonemapCurve with the constants LINEAR, GAMMA22, SRGB and NONE, plus
 * Java's valueOf and values lookups. The runtime wraps Java constants through the internal
 * constructor, and managed code never creates new values. Each property and lookup calls into Java
 * over JNI, using the signature keys held in _members, and turns the returned reference into a
 * managed wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve", DoNotGenerateAcw=true)]
    public sealed partial class NativeTonemapCurve : global::Java.Lang.Enum {
        /// <summary>
        /// Per-class lookup of the Java enum; every static call and field read below goes through
        /// it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve", typeof (NativeTonemapCurve));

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
        /// Only the runtime uses this, to wrap a constant handed over from Java; the set of
        /// constants is fixed by the Java class.
        /// </summary>
        internal NativeTonemapCurve (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";
            // A null name becomes a Java null reference, which Java's valueOf rejects with a
            // NullPointerException; either way the local string reference is deleted in finally.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Lookup is exact and case sensitive: "SRGB" matches, while "sRGB" throws
                // IllegalArgumentException.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve[]? Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;";
            // values takes no arguments, so null is passed as the argument list.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // Converts the Java array, in declaration order, to a managed array of wrappers; null
            // stays null.
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve));
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/field[@name='LINEAR']"
        [Register ("LINEAR")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve Linear {
            get {
                // Reads the LINEAR static field afresh on every access.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.StaticFields.GetObjectValue ("LINEAR.Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/field[@name='GAMMA22']"
        [Register ("GAMMA22")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve Gamma22 {
            get {
                // The managed name Gamma22 maps to the Java field GAMMA22 given in the key.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.StaticFields.GetObjectValue ("GAMMA22.Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/field[@name='SRGB']"
        [Register ("SRGB")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve Srgb {
            get {
                // Srgb reads the Java SRGB field; the key holds both the field name and its JNI
                // type.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.StaticFields.GetObjectValue ("SRGB.Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeTonemapCurve']/field[@name='NONE']"
        [Register ("NONE")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve None {
            get {
                // None is an ordinary constant read from the Java NONE field, not a null value, so
                // compare with it rather than with null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeTonemapCurve> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/core/internal/module/source/NativeTonemapCurve;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
