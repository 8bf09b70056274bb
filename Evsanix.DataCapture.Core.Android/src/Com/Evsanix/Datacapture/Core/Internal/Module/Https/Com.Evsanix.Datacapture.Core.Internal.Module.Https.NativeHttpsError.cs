/*
 * Wraps the Java NativeHttpsError class. A managed instance either takes over an existing Java
 * object or creates one through the no-argument Java constructor. ToString returns the text of the
 * Java object's own toString. The class is sealed, so calls go straight to the Java implementation
 * without virtual dispatch to managed overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsError']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsError", DoNotGenerateAcw=true)]
    public sealed partial class NativeHttpsError : global::Java.Lang.Object {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsError", typeof (NativeHttpsError));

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
        /// Internal, because only the runtime wraps existing Java references of this sealed type;
        /// transfer states whether the reference now belongs to this wrapper.
        /// </summary>
        internal NativeHttpsError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsError']/constructor[@name='NativeHttpsError' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeHttpsError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when the Java side already made the object and activated this peer.
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // Takes ownership of the new local reference, then runs the Java constructor with the
            // wrapper already bound.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsError']/method[@name='toString' and count(parameter)=0]"
        [Register ("toString", "()Ljava/lang/String;", "")]
        public sealed override unsafe string ToString ()
        {
            const string __id = "toString.()Ljava/lang/String;";
            // A nonvirtual call is enough because the type is sealed; the result becomes a managed
            // string, its local reference is released, and the ! asserts that Java returns a
            // non-null string.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
