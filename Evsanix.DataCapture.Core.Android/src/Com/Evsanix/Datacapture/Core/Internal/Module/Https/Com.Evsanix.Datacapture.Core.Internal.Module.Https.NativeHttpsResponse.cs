/*
 * Wraps the Java NativeHttpsResponse value, which pairs an integer status code with a header map
 * and a byte body. The constructor converts the headers and body into Java objects and calls the
 * three-argument Java constructor. StatusCode, Headers and GetBody read the values back through
 * nonvirtual Java getter calls, because the class is sealed. It follows the same pattern as
 * NativeHttpsRequest, without the URL and method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsResponse", DoNotGenerateAcw=true)]
    public sealed partial class NativeHttpsResponse : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsResponse", typeof (NativeHttpsResponse));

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
        /// The runtime calls this to wrap an existing Java NativeHttpsResponse; transfer decides
        /// who owns the reference.
        /// </summary>
        internal NativeHttpsResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']/constructor[@name='NativeHttpsResponse' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='byte[]']]"
        [Register (".ctor", "(ILjava/util/HashMap;[B)V", "")]
        public unsafe NativeHttpsResponse (int statusCode, global::System.Collections.Generic.IDictionary<string, string>? headers, byte[]? body) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(ILjava/util/HashMap;[B)V";

            // Skips conversion and creation when the peer is being activated for a Java object
            // that already exists.
            if (Handle != IntPtr.Zero)
                return;

            // Null headers or a null body become Java null references.
            IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
            IntPtr native_body = JNIEnv.NewArray (body);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // The status code needs no conversion and is passed as a JNI int by value, so any
                // int, including zero or a negative value, reaches Java unchanged; which range is
                // valid is left to the Java class.
                __args [0] = new JniArgumentValue (statusCode);
                __args [1] = new JniArgumentValue (native_headers);
                __args [2] = new JniArgumentValue (native_body);
                // Binds the new handle before FinishCreateInstance runs the Java constructor.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Releasing in finally frees the header map reference even when the constructor
                // throws.
                JNIEnv.DeleteLocalRef (native_headers);
                if (body != null) {
                    // Copies any change Java made to the byte array back into the caller's body
                    // before the Java array's reference is freed; a null body produced no array.
                    JNIEnv.CopyArray (native_body, body);
                    JNIEnv.DeleteLocalRef (native_body);
                    // Keeps headers and body reachable until after the JNI calls that used handles
                    // made from them.
                    GC.KeepAlive (headers);
                    GC.KeepAlive (body);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']/method[@name='getHeaders' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? Headers {
            [Register ("getHeaders", "()Ljava/util/HashMap;", "")]
            get {
                const string __id = "getHeaders.()Ljava/util/HashMap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Each read calls getHeaders in Java and converts the result; a null result comes
                // back as null.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']/method[@name='getStatusCode' and count(parameter)=0]"
        public unsafe int StatusCode {
            [Register ("getStatusCode", "()I", "")]
            get {
                const string __id = "getStatusCode.()I";
                // Returns the Java int directly, with no conversion or allocation.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']/method[@name='getBody' and count(parameter)=0]"
        [Register ("getBody", "()[B", "")]
        public unsafe byte[]? GetBody ()
        {
            const string __id = "getBody.()[B";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Fetches the body from Java on every call and converts it to a managed byte array, or
            // returns null.
            return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsResponse']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Returns the Java toString text; the ! asserts that it is non-null.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
