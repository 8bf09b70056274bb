/*
 * Exposes a Java sound object, created from an integer resource id, to .NET code through JNI. It
 * follows the same two creation paths as the string-based sound: one wraps an existing Java
 * handle, and the other creates a new Java object and binds it to this peer. Because the argument
 * is a plain int, no temporary Java reference has to be freed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/ResourceSound", DoNotGenerateAcw = true)]
    public sealed class ResourceSound : Sound
    {
        internal static new IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        public override JniPeerMembers JniPeerMembers { get => _members; }

        protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

        protected override Type ThresholdType { get => _members.ManagedPeerType; }

        /// <summary>
        /// Used when a Java reference already exists and only a managed wrapper is needed; the
        /// transfer mode decides who owns the reference afterwards.
        /// </summary>
        internal ResourceSound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(I)V", "")]
        public unsafe ResourceSound(int resourceId) : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the peer already has a Java object, so one managed instance
            // never ends up bound to two Java instances.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(I)V";
            // The argument block lives on the stack and is only read during the synchronous
            // creation calls below, so it is never used after this method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resourceId);
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            // The handle is set between the two creation calls because FinishCreateInstance
            // targets this peer's Java object.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/ResourceSound", typeof(ResourceSound));
    }
}
