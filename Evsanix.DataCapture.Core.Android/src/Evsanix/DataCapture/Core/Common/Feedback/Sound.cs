/*
 * Wraps the Java base sound class, which can be built from an int or a string. Callers can read
 * back the asset name or the resource id, and can get a default sound from a static Java method.
 * All member calls go through one static JNI member table, keyed by strings of the form
 * "name.signature". The nested companion class wraps the Java companion object and offers the same
 * default-sound lookup as an instance call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [Register("com/evsanix/datacapture/core/common/feedback/Sound", DoNotGenerateAcw = true)]
    public class Sound : Java.Lang.Object
    {
        /// <summary>
        /// Each read makes a new static JNI call; no result is cached on the managed side.
        /// </summary>
        public static Sound DefaultSound { get => DefaultSoundInternal(); }

        /// <summary>
        /// Hides nothing here, but the subclasses declare their own class_ref with new, so each
        /// type reports its own Java class.
        /// </summary>
        internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

        public override JniPeerMembers JniPeerMembers { get => _members; }

        protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

        protected override Type ThresholdType { get => _members.ManagedPeerType; }

        /// <summary>
        /// Protected so that managed subclasses can wrap existing Java references through it.
        /// </summary>
        protected Sound(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Marked obsolete, so using this constructor raises a warning; it builds the object from
        /// an int in the same way as the other int-based constructor.
        /// </summary>
        [Obsolete("deprecated")]
        [Register(".ctor", "(I)V", "")]
        public unsafe Sound(int resourceId) : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            // Returning early when a handle exists keeps a peer that is already bound from
            // creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resourceId);
            // Passing the runtime type, not Sound itself, lets creation take the managed subclass
            // into account when this constructor is reached from a subclass.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        [Obsolete("deprecated")]
        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe Sound(string assetName) : base((IntPtr)0, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/lang/String;)V";
            // The Java string made here is a local reference; the finally block below deletes it
            // whether or not creation succeeds, so failed constructions do not leave local
            // references behind.
            IntPtr native_assetName = JNIEnv.NewString(assetName);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_assetName);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_assetName);
            }
        }

        public unsafe string AssetName
        {
            [Register("getAssetName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getAssetName.()Ljava/lang/String;";
                // The call is nonvirtual, so the Java Sound implementation of getAssetName runs
                // even when the Java object is a subclass. GetString converts the returned Java
                // string to a .NET string and releases the local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe int ResourceId
        {
            [Register("getResourceId", "()I", "")]
            get
            {
                const string __id = "getResourceId.()I";
                // Like AssetName, this calls the Java getter nonvirtually and returns its int
                // unchanged.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }


        [Register("defaultSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
        internal static unsafe Sound DefaultSoundInternal()
        {
            const string __id = "defaultSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;";
            // GetObject turns the returned local reference into a Sound peer and takes over that
            // reference through TransferLocalRef.
            return GetObject<Sound>(_members.StaticMethods.InvokeObjectMethod(__id, null).Handle, JniHandleOwnership.TransferLocalRef);;
        }
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Sound", typeof(Sound));
        /// <summary>
        /// Internal wrapper around the Java companion object; no code here creates one, so it only
        /// wraps references that come from Java.
        /// </summary>
        [Register("com/evsanix/datacapture/core/common/feedback/Sound$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : Java.Lang.Object
        {
            internal static IntPtr class_ref { get => _members.JniPeerType.PeerReference.Handle; }

            public override JniPeerMembers JniPeerMembers { get => _members; }

            protected override IntPtr ThresholdClass { get => _members.JniPeerType.PeerReference.Handle; }

            protected override Type ThresholdType { get => _members.ManagedPeerType; }

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("defaultSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
            public unsafe Sound DefaultSound()
            {
                const string __id = "defaultSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;";
                // Calls defaultSound as an instance method on the companion object, unlike
                // DefaultSoundInternal, which calls the static method on Sound.
                return GetObject<Sound>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);;
            }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1524:AvoidExcessiveComplexity", Justification = "Required for composite type generation")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification = "Required for optional member interface default implementation body removal")]
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Sound$Companion", typeof(Sound.Companion));
        }

    }
}
