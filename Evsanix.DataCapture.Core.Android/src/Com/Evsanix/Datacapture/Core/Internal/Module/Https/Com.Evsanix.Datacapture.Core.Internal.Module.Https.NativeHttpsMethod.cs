/*
 * Exposes the Java enum NativeHttpsMethod to managed code: the constants GET and POST, plus the
 * standard enum lookups valueOf and values. No constructor is public. Instances come only from the
 * runtime wrapping Java references, so each managed value stands for a Java enum constant. The
 * constants are read from Java static fields on each access rather than held in managed fields.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsMethod']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod", DoNotGenerateAcw=true)]
    public sealed partial class NativeHttpsMethod : global::Java.Lang.Enum {
        /// <summary>
        /// One JniPeerMembers per Java class; the static method and field lookups below resolve
        /// through it by signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod", typeof (NativeHttpsMethod));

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
        /// Only the runtime wraps Java enum constants; managed code has no way to make a new
        /// constant.
        /// </summary>
        internal NativeHttpsMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;";
            // The name becomes a Java string local reference, deleted in the finally block so it
            // is released even if valueOf throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's enum valueOf is case sensitive: "GET" finds the constant, while "get" or
                // an unknown name makes Java throw IllegalArgumentException, which surfaces as a
                // managed exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef hands the returned reference to the wrapper; the ! holds
                // because Java's valueOf throws instead of returning null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsMethod']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod[]? Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;";
            // Java's values returns a new array of the constants in declaration order on each
            // call.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray turns the Java array into a managed array of wrappers and frees the local
            // reference; a null handle gives null, hence the nullable return.
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod));
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsMethod']/field[@name='GET']"
        [Register ("GET")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod Get {
            get {
                // Reads the static GET field over JNI on every access; callers on a hot path can
                // keep the result.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod> (_members.StaticFields.GetObjectValue ("GET.Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsMethod']/field[@name='POST']"
        [Register ("POST")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod Post {
            get {
                // Same pattern as Get, for the Java POST field named in the key.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod> (_members.StaticFields.GetObjectValue ("POST.Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
    }
}
