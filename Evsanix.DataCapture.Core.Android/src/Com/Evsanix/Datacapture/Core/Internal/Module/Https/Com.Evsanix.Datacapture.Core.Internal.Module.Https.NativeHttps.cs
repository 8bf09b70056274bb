/*
 * Wraps the abstract Java class NativeHttps so that managed code can install an HTTPS session
 * factory in Java through the static SetFactory call. NativeHttps holds the JNI plumbing. One
 * shared JniPeerMembers per Java class resolves method IDs from their JNI signature strings, and
 * the constructors either take over an existing Java reference or create a new Java object.
 * Because the Java class is abstract, NativeHttpsInvoker is the concrete type used to wrap Java
 * instances of it.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttps']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", DoNotGenerateAcw=true)]
    public abstract partial class NativeHttps : global::Java.Lang.Object {
        /// <summary>
        /// Resolves and caches the Java class and its member IDs; every call below goes through it,
        /// keyed by the signature string in each method.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", typeof (NativeHttps));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java.Lang.Object compares the threshold class and type with the instance's own type,
        /// which tells a direct wrapper apart from a managed subclass when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected NativeHttps (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttps']/constructor[@name='NativeHttps' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeHttps () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A nonzero handle means the Java side already created this object and activated the
            // managed peer, so no new Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // The runtime type is passed so that a managed subclass gets its own Java class; the
            // handle is bound to this wrapper before FinishCreateInstance runs the Java
            // constructor.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttps']/method[@name='setFactory' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.https.NativeHttpsSessionFactory']]"
        [Register ("setFactory", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory;)V", "")]
        public static unsafe void SetFactory (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionFactory? factory)
        {
            const string __id = "setFactory.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null factory becomes a Java null reference; what that means is left to the Java
            // method.
            __args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
            _members.StaticMethods.InvokeVoidMethod (__id, __args);
        }

    }

    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", DoNotGenerateAcw=true)]
    internal partial class NativeHttpsInvoker : NativeHttps {
        /// <summary>
        /// The runtime calls this to wrap a Java NativeHttps instance, because the abstract managed
        /// class cannot be instantiated itself.
        /// </summary>
        public NativeHttpsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// Keyed to the same Java class but reports NativeHttpsInvoker as the managed peer type, so
        /// ThresholdType below matches instances of this invoker.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttps", typeof (NativeHttpsInvoker));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

    }
}
