/*
 * Holds two peers for Java types that start the barcode library. BarcodeLibraryLoader exposes a
 * static EnsureInitialized that passes an Android Context to the Java static method of the same
 * name. BarcodeLibraryLoaderContentProvider extends EmptyContentProvider and forwards OnCreate to
 * its Java onCreate. Unlike the other peers in this namespace, it has a public constructor that
 * creates a new Java object. Each class resolves its members through its own static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Init
{
    /// <summary>
    /// Wraps the 'com.evsanix.datacapture.barcode.internal.sdk.init.BarcodeLibraryLoader' file.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader", DoNotGenerateAcw=true)]
    public sealed class BarcodeLibraryLoader : global::Java.Lang.Object
    {
        /// <summary>
        /// Reads the Java INSTANCE field and wraps it. EnsureInitialized is static, so it does not
        /// need this object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Init.BarcodeLibraryLoader Instance
        {
             get { return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Init.BarcodeLibraryLoader>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal BarcodeLibraryLoader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static ensureInitialized with the given Context. A null context is sent
        /// as Java null. It returns nothing, and any Java exception comes back through the JNI
        /// call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("ensureInitialized", "(Landroid/content/Context;)V", "")]
        public static unsafe void EnsureInitialized(global::Android.Content.Context context)
        {
            const string __id = "ensureInitialized.(Landroid/content/Context;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps context reachable until Java has returned, so its handle is not released
                // during the call.
                global::System.GC.KeepAlive (context);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoader", typeof (BarcodeLibraryLoader));
    }

    /// <summary>
    /// Wraps the 'com.evsanix.datacapture.barcode.internal.sdk.init.BarcodeLibraryLoaderContentProvider' file.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoaderContentProvider", DoNotGenerateAcw=true)]
    public sealed class BarcodeLibraryLoaderContentProvider : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Init.EmptyContentProvider
    {

        /// <summary>
        /// Handle of this provider's Java class, hiding the member of the same name inherited from
        /// EmptyContentProvider.
        /// </summary>
        internal static new nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java provider reference. The runtime uses this path when the Java
        /// object already exists.
        /// </summary>
        internal BarcodeLibraryLoaderContentProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the base with a zero handle so no Java object is made yet. The body then creates
        /// the Java object using the no-argument constructor signature "()V".
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe BarcodeLibraryLoaderContentProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached, the Java object exists, and creating a second one
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates a Java object for the runtime type of this instance, so a subclass's
                // registered Java class would be used.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The handle must be attached before FinishCreateInstance, because that step runs
                // the Java constructor on this object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Calls this class's Java onCreate nonvirtually and returns its boolean unchanged. The
        /// override is sealed, so the forwarding cannot be replaced.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onCreate", "()Z", "")]
        public override sealed unsafe bool OnCreate()
        {
            const string __id = "onCreate.()Z";
            try {
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Member table for the provider. The constructor and OnCreate look up their Java methods
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/init/BarcodeLibraryLoaderContentProvider", typeof (BarcodeLibraryLoaderContentProvider));
    }
}
