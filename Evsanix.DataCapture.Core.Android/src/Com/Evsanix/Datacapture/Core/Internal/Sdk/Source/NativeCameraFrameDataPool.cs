/*
 * Lets Java code hand camera frame data back to a pool that is implemented in managed code. A
 * subclass overrides ReturnToPool. When Java calls returnToPool, the runtime asks the handler
 * getter named in the Register attribute for a cached delegate to n_ReturnToPool. n_ReturnToPool
 * then turns the raw JNI handles into managed peers and calls the override. The public constructor
 * creates the matching Java object only when no handle is attached yet.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source
{
    [Register("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", DoNotGenerateAcw = true)]
    public abstract class NativeCameraFrameDataPool : Java.Lang.Object
    {
        /// <summary>
        /// Keyed by the Java class name, this caches the class lookup and method IDs that
        /// class_ref, ThresholdClass and the constructor all read from.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameDataPool", typeof(NativeCameraFrameDataPool));

        /// <summary>
        /// Filled once by the handler getter, then reused for every later callback. The static
        /// field keeps the delegate reachable.
        /// </summary>
        static Delegate cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NativeCameraFrameDataPool(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NativeCameraFrameDataPool() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle means a Java peer is already attached to this instance, so no
            // second Java object is created for it.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() passes the runtime subclass type, so the Java instance is created for the
            // concrete managed type.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            // The handle must be set before FinishCreateInstance, which calls the constructor on
            // this instance. TransferLocalRef hands the local reference over to the peer.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler()
        {
            // The delegate is built on the first request and stored.
            if (cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ == null)
                cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_));
            return cb_returnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_;
        }

        /// <summary>
        /// All three arguments are raw JNI values. DoNotTransfer leaves the references with the
        /// calling frame. A null Java argument arrives as a null p0.
        /// </summary>
        static void n_ReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NativeCameraFrameDataPool __this = Java.Lang.Object.GetObject<NativeCameraFrameDataPool>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            NativeCameraFrameData p0 = Java.Lang.Object.GetObject<NativeCameraFrameData>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ReturnToPool(p0);
        }

        /// <summary>
        /// The third Register argument names the handler getter above, which binds Java calls to
        /// returnToPool to this override.
        /// </summary>
        [Register("returnToPool", "(Lcom/evsanix/datacapture/core/internal/sdk/source/NativeCameraFrameData;)V", "GetReturnToPool_Lcom_evsanix_datacapture_core_internal_sdk_source_NativeCameraFrameData_Handler")]
        public abstract void ReturnToPool(NativeCameraFrameData p0);
    }
}
