/*
 * Lets C# code turn a focus gesture strategy into JSON by calling a Java serializer object. The
 * static Instance property reads the Java singleton field. The static ToJson method passes the
 * strategy's JNI handle to the Java toJson method and turns the returned Java string into a .NET
 * string. Every field read and method call goes through the single static _members table, which
 * binds this type to its Java class by name. Each name and JNI signature string must therefore
 * match the Java class exactly, or the lookup fails at run time.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FocusGestureStrategySerializer']"
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/source/FocusGestureStrategySerializer", DoNotGenerateAcw = true)]
    public sealed class FocusGestureStrategySerializer : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FocusGestureStrategySerializer']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        public static global::Evsanix.DataCapture.Core.Source.FocusGestureStrategySerializer Instance {
            get {
                // The Java static field is read again on every access, with nothing cached on the
                // C# side. GetObject takes over the returned local reference and gives back the
                // managed wrapper for it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FocusGestureStrategySerializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/core/source/FocusGestureStrategySerializer;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        internal static IntPtr class_ref {
            get {
                // This is the handle of the Java class itself, which the peer-members table
                // resolves by the class name it was given.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This override points the base Java.Lang.Object machinery at this class's own lookup
        /// table, so members resolve against the serializer's Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base class which Java class and which
        /// managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// says whether the wrapper takes over the given reference.
        /// </summary>
        internal FocusGestureStrategySerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// All member lookups in the class go through this one table, which is keyed by the JNI
        /// class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FocusGestureStrategySerializer", typeof (FocusGestureStrategySerializer));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FocusGestureStrategySerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FocusGestureStrategy']]"
        [Register ("toJson", "(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)Ljava/lang/String;", "")]
        public static unsafe string ToJson (global::Evsanix.DataCapture.Core.Source.FocusGestureStrategy? focusGestureStrategy)
        {
            // The id is the Java method name, a dot, then its JNI signature: one
            // FocusGestureStrategy argument and a String result.
            const string __id = "toJson.(Lcom/evsanix/datacapture/core/source/FocusGestureStrategy;)Ljava/lang/String;";
            var __args = stackalloc JniArgumentValue [1];
            // A null strategy is sent as a null JNI reference (IntPtr.Zero); what that produces is
            // decided on the Java side.
            __args [0] = new JniArgumentValue (((object) focusGestureStrategy) == null ? IntPtr.Zero : ((global::Java.Lang.Object) focusGestureStrategy).Handle);
            // This is a static call, so no instance handle is needed; it returns a local reference
            // to the Java string.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // GetString converts the Java string to a .NET string and releases the local reference
            // because of TransferLocalRef.
            var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // This keeps the managed wrapper reachable until the Java call has returned, so its
            // handle cannot be finalized during the call.
            GC.KeepAlive (focusGestureStrategy);
            return __rsval;
        }
    }
}
