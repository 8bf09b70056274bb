/*
 * Lets managed Android code drive a Java feedback object through JNI: each member forwards to the
 * Java method named by its signature string, passing raw handles and turning returned references
 * into managed peers. The static `_members` table resolves that Java class and its methods for
 * every call, so the class path and signatures must match the Java side exactly. A new object
 * comes from one of four constructors (Sound, Vibration, both, or neither), the DefaultFeedback
 * property or FromJson. Emit and Release are plain void calls on the Java instance. The nested
 * Companion wraps a second Java class whose instance methods mirror the outer static factories.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Feedback
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/feedback/Feedback", DoNotGenerateAcw=true)]
    public sealed class Feedback : Java.Lang.Object
    {
        /// <summary>
        /// The member table is keyed by the Java class name and shared by all instances; method
        /// lookups use "name.signature" strings, as in the calls below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Feedback", typeof(Feedback));

        public static Feedback DefaultFeedback
        {
            // Each read makes a new static Java call through DefaultFeedbackInternal; nothing is
            // cached on the managed side.
            get { return DefaultFeedbackInternal(); }
        }

        /// <summary>
        /// Raw JNI handle of the resolved Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
        /// these bindings belong to.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Adopts an existing Java reference rather than creating one; transfer says whether this
        /// wrapper takes ownership of that reference. GetObject relies on this form when wrapping
        /// returned objects.
        /// </summary>
        internal Feedback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Feedback() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A nonzero Handle means a Java object is already bound to this wrapper, so a second
            // one must not be created. The same check opens every constructor.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Creation is split in two. The start call yields the new Java reference, which is
            // bound to this wrapper before the finish call completes construction with the same
            // signature and arguments.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            // TransferLocalRef hands the JNI local reference to the wrapper, which becomes
            // responsible for it.
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Sound;)V", "")]
        public unsafe Feedback(Sound sound) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/evsanix/datacapture/core/common/feedback/Sound;)V";
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // A one-slot JNI argument array on the stack. A null managed Sound is passed as a zero
            // handle, i.e. Java null.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(sound == null ? IntPtr.Zero : sound.Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Only the raw handle went to Java, so the managed wrapper is kept reachable until the
            // call has returned. Otherwise it could be collected mid-call.
            GC.KeepAlive(sound);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;)V", "")]
        public unsafe Feedback(Vibration vibration) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;)V";
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(vibration == null ? IntPtr.Zero : vibration.Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps the Vibration wrapper alive past the JNI call, for the same reason as in the
            // Sound constructor.
            GC.KeepAlive(vibration);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V", "")]
        public unsafe Feedback(Vibration vibration, Sound sound) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/evsanix/datacapture/core/common/feedback/Vibration;Lcom/evsanix/datacapture/core/common/feedback/Sound;)V";
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            // Argument order must follow the signature: slot 0 is the Vibration and slot 1 the
            // Sound.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(vibration == null ? IntPtr.Zero : vibration.Handle);
            args[1] = new JniArgumentValue(sound == null ? IntPtr.Zero : sound.Handle);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(vibration);
            GC.KeepAlive(sound);
        }

        public unsafe Sound Sound
        {
            [global::Android.Runtime.Register("getSound", "()Lcom/evsanix/datacapture/core/common/feedback/Sound;", "")]
            get
            {
                // Nonvirtual call to getSound on this Java instance.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSound.()Lcom/evsanix/datacapture/core/common/feedback/Sound;", this, null);
                // GetObject takes ownership of the returned local reference and yields the managed
                // peer. A zero handle from Java becomes null.
                return GetObject<Sound>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe Vibration Vibration
        {
            [global::Android.Runtime.Register("getVibration", "()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", "")]
            get
            {
                // Same pattern as Sound, using getVibration.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getVibration.()Lcom/evsanix/datacapture/core/common/feedback/Vibration;", this, null);
                return GetObject<Vibration>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.Register("defaultFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
        internal static unsafe Feedback DefaultFeedbackInternal()
        {
            // Static Java call, so no instance is passed and the argument pointer is null.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", null);
            return GetObject<Feedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.Register("emit", "()V", "")]
        public unsafe void Emit()
        {
            // Forwards to the Java emit method; any effect lies on the Java side.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("emit.()V", this, null);
        }

        [global::Android.Runtime.Register("equals", "(Ljava/lang/Object;)Z", "")]
        public sealed override unsafe bool Equals(Java.Lang.Object other)
        {
            // Equality is decided by Java equals, not by managed reference identity. A null other
            // is passed as Java null.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(other == null ? IntPtr.Zero : other.Handle);
            bool result = _members.InstanceMethods.InvokeNonvirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
            // Keeps other reachable until the Java call has finished reading its handle.
            GC.KeepAlive(other);
            return result;
        }

        [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
        public static unsafe Feedback FromJson(string jsonData)
        {
            // NewString creates a JNI local reference to a Java copy of the string. It is deleted
            // in the finally block whether the call returns or throws, so repeated calls do not
            // pile up local references.
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/feedback/Feedback;", args);
                return GetObject<Feedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        [global::Android.Runtime.Register("hashCode", "()I", "")]
        public sealed override unsafe int GetHashCode()
        {
            // Hash code comes from Java hashCode, which keeps it consistent with the Java-backed
            // Equals above; both are sealed.
            return _members.InstanceMethods.InvokeNonvirtualInt32Method("hashCode.()I", this, null);
        }

        [global::Android.Runtime.Register("release", "()V", "")]
        public unsafe void Release()
        {
            // Forwards to Java release; the managed wrapper and its handle stay as they were.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("release.()V", this, null);
        }

        /// <summary>
        /// Binds a separate Java class with its own member table. Its only constructor adopts an
        /// existing handle, so instances come only from wrapping Java references.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/core/common/feedback/Feedback$Companion", DoNotGenerateAcw=true)]
        internal sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Distinct from the outer `_members`; lookups here resolve against the Companion's
            /// Java class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/common/feedback/Feedback$Companion", typeof(Companion));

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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register("defaultFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            public unsafe Feedback DefaultFeedback()
            {
                // Unlike the outer static factory, this is an instance call, so it needs a
                // Companion bound to a live Java object.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
                return GetObject<Feedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            public unsafe Feedback FromJson(string json)
            {
                // Same local-reference handling as the outer FromJson: the Java string is deleted
                // in finally.
                IntPtr nativeJson = JNIEnv.NewString(json);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeJson);
                    // The JSON string is passed to the companion instance's fromJson, and the
                    // result is wrapped as a Feedback peer.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, args);
                    return GetObject<Feedback>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeJson);
                }
            }
        }
    }
}
