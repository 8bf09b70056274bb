/*
 * Wraps a Java color object so managed code can create one from four float channels and read them
 * back, with every member forwarding over JNI to the Java class named in _members. Construction
 * either attaches an existing Java reference or builds a new Java object through a
 * start/set-handle/finish sequence. Reads, equality, hashing and text all run on the Java side
 * through nonvirtual calls keyed by name-plus-signature strings, so managed results match what the
 * Java object itself reports.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']"
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor", DoNotGenerateAcw = true)]
    public sealed class NativeColor : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance: it holds the JNI class lookup for this Java type, and every
        /// method call below resolves its Java method through it using a "name.signature" key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor", typeof (NativeColor));

        /// <summary>
        /// Raw JNI class handle, for managed code that needs this type's Java class directly.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members report the Java class and managed type this wrapper is bound to,
        /// each taken from _members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Attaches this wrapper to an existing Java object; transfer decides whether the wrapper
        /// takes over that reference or leaves it with the caller.
        /// </summary>
        internal NativeColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/constructor[@name='NativeColor' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [global::Android.Runtime.Register (".ctor", "(FFFF)V", "")]
        public unsafe NativeColor (float r, float g, float b, float a) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments are laid out in the order of the (FFFF)V signature, r, g, b, a;
                // reordering them would swap channels on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (r);
                __args [1] = new JniArgumentValue (g);
                __args [2] = new JniArgumentValue (b);
                __args [3] = new JniArgumentValue (a);
                // StartCreateInstance yields the new Java reference, SetHandle makes that local
                // reference the wrapper's own handle, and FinishCreateInstance completes
                // construction with the same arguments; the three must run in this order.
                var __o = _members.InstanceMethods.StartCreateInstance ("(FFFF)V", GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(FFFF)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
        public override unsafe bool Equals (global::Java.Lang.Object obj)
        {
            // The key must match the Java method's name and descriptor exactly, or the method
            // lookup fails.
            const string __id = "equals.(Ljava/lang/Object;)Z";
            var __args = stackalloc JniArgumentValue [1];
            // A null argument is sent as a null JNI reference, so Java's equals receives null
            // rather than a wrapper.
            __args [0] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
            // Keeps obj's wrapper reachable until the Java call has returned, so its handle cannot
            // be released mid-call.
            GC.KeepAlive (obj);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='getA' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getA", "()F", "")]
        public unsafe float GetA ()
        {
            const string __id = "getA.()F";
            // No arguments are passed because the ()F descriptor takes none; the Java float comes
            // back as a C# float.
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='getB' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getB", "()F", "")]
        public unsafe float GetB ()
        {
            const string __id = "getB.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='getG' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getG", "()F", "")]
        public unsafe float GetG ()
        {
            const string __id = "getG.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='getR' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getR", "()F", "")]
        public unsafe float GetR ()
        {
            const string __id = "getR.()F";
            var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='hashCode' and count(parameter)=0]"
        [global::Android.Runtime.Register ("hashCode", "()I", "")]
        public override unsafe int GetHashCode ()
        {
            const string __id = "hashCode.()I";
            // The hash comes from the Java object, so it agrees with the Java-side Equals above
            // for any two wrappers of equal colors.
            var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.common.graphics']/class[@name='NativeColor']/method[@name='toString' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
        public override unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            // The returned local reference is turned into a managed string, and TransferLocalRef
            // lets the conversion release that reference afterwards.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
