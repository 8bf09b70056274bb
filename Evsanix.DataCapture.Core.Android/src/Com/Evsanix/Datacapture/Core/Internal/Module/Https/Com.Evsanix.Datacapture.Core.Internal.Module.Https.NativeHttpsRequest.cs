/*
 * Wraps the Java NativeHttpsRequest value. A method, a URL, a header map and a byte body are
 * converted to Java objects and handed to the four-argument Java constructor. The properties and
 * GetBody read them back through the Java getters. Data crosses JNI both ways: strings,
 * dictionaries and arrays become Java local references for the constructor, and getter results
 * become managed strings, dictionaries, enum wrappers and arrays. Because the class is sealed,
 * every getter is called nonvirtually on the Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest", DoNotGenerateAcw=true)]
    public sealed partial class NativeHttpsRequest : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest", typeof (NativeHttpsRequest));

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
        /// The runtime calls this to wrap a NativeHttpsRequest that already exists on the Java
        /// side; transfer says who owns the reference.
        /// </summary>
        internal NativeHttpsRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/constructor[@name='NativeHttpsRequest' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.https.NativeHttpsMethod'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='byte[]']]"
        [Register (".ctor", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;Ljava/lang/String;Ljava/util/HashMap;[B)V", "")]
        public unsafe NativeHttpsRequest (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod? method, string? url, global::System.Collections.Generic.IDictionary<string, string>? headers, byte[]? body) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;Ljava/lang/String;Ljava/util/HashMap;[B)V";

            // A nonzero handle means this peer was activated for an existing Java object, so no
            // arguments are converted and no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // Each argument becomes a JNI local reference before the call; a null url, headers or
            // body gives a null reference, so Java receives null for that parameter.
            IntPtr native_url = JNIEnv.NewString (url);
            // The Java constructor takes a HashMap, so the managed dictionary is turned into a
            // Java map handle here.
            IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
            IntPtr native_body = JNIEnv.NewArray (body);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // The method enum is already a Java peer, so its existing handle is passed; null
                // becomes a Java null.
                __args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
                __args [1] = new JniArgumentValue (native_url);
                __args [2] = new JniArgumentValue (native_headers);
                __args [3] = new JniArgumentValue (native_body);
                // StartCreateInstance receives the runtime type, and the handle is bound to this
                // wrapper before FinishCreateInstance runs the constructor with the same four
                // arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Local references are released in finally, so they are freed even when the Java
                // constructor throws.
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_headers);
                // A null body produced no Java array, so nothing is copied back or deleted.
                if (body != null) {
                    // Copies the Java array's contents back into the managed body, so any change
                    // the Java constructor made to the bytes shows up in the caller's array.
                    JNIEnv.CopyArray (native_body, body);
                    JNIEnv.DeleteLocalRef (native_body);
                    // Keeps these arguments reachable until after the JNI calls that used handles
                    // made from them.
                    GC.KeepAlive (method);
                    GC.KeepAlive (headers);
                    GC.KeepAlive (body);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/method[@name='getHeaders' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IDictionary<string, string>? Headers {
            [Register ("getHeaders", "()Ljava/util/HashMap;", "")]
            get {
                // Each read calls the Java getter and converts the map it returns; a null map from
                // Java becomes null.
                const string __id = "getHeaders.()Ljava/util/HashMap;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/method[@name='getMethod' and count(parameter)=0]"
        public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod? Method {
            [Register ("getMethod", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;", "")]
            get {
                const string __id = "getMethod.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsMethod;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Returns the enum wrapper for the Java method constant, or null when the Java
                // getter returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/method[@name='getUrl' and count(parameter)=0]"
        public unsafe string? Url {
            [Register ("getUrl", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getUrl.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                // Converts the Java string and releases its local reference; a null string passes
                // through as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/method[@name='getBody' and count(parameter)=0]"
        [Register ("getBody", "()[B", "")]
        public unsafe byte[]? GetBody ()
        {
            const string __id = "getBody.()[B";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // Each call fetches the body from Java again and builds a managed byte array from it,
            // or returns null when Java returns null.
            return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsRequest']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The ! asserts that Java's toString gives a non-null string.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
