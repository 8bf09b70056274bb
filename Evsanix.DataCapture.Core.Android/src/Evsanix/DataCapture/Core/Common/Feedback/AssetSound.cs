/*
 * Exposes a Java sound object, created from a string name, to .NET code through JNI. The public
 * constructor turns the managed string into a temporary Java string and creates the Java object
 * with it. It then binds that object to this managed peer. The handle constructor instead wraps a
 * Java object that already exists. Each Java call is found by its name and signature string
 * through the class's static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/AssetSound", DoNotGenerateAcw = true)]
    public sealed class AssetSound : Sound
    {
        internal static new IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        public override JniPeerMembers JniPeerMembers { get => _members; }

        protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

        protected override Type ThresholdType { get => _members.ManagedPeerType; }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells the base class whether this peer
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        internal AssetSound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe AssetSound(string assetName) : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already tied to this peer, so creating
            // another one here would give one peer two Java objects.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;)V";
            IntPtr native_assetName = JNIEnv.NewString(assetName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_assetName);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // Takes over the local reference returned by creation and keeps its own reference
                // in its place; this must run before FinishCreateInstance, which works through
                // this peer's handle.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even when creation throws, so the temporary Java string's local reference
                // is released on every path.
                JNIEnv.DeleteLocalRef(native_assetName);
            }
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/AssetSound", typeof(AssetSound));
    }
}
