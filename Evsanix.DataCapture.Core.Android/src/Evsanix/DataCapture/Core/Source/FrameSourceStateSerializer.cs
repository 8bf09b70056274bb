/*
 * Lets C# code turn a frame source state into JSON by calling a Java serializer object. Instance
 * reads the Java singleton field. ToJson calls the static Java toJson method with the state's
 * handle and returns the resulting Java string as a .NET string. Both members resolve through the
 * single static _members table bound to the serializer's Java class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceStateSerializer']"
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/source/FrameSourceStateSerializer", DoNotGenerateAcw = true)]
    public sealed class FrameSourceStateSerializer : global::Java.Lang.Object {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceStateSerializer']/field[@name='INSTANCE']"
        [Register("INSTANCE")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceStateSerializer Instance {
            get {
                // Each read fetches the INSTANCE field afresh and wraps the returned local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceStateSerializer>(_members.StaticFields.GetObjectValue("INSTANCE.Lcom/evsanix/datacapture/core/source/FrameSourceStateSerializer;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        internal static IntPtr class_ref {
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
        /// The runtime uses this constructor to wrap an existing Java serializer object; it is not
        /// meant to be called from C#.
        /// </summary>
        internal FrameSourceStateSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceStateSerializer", typeof (FrameSourceStateSerializer));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceStateSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
        [Register ("toJson", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Ljava/lang/String;", "")]
        public static unsafe string ToJson (global::Evsanix.DataCapture.Core.Source.FrameSourceState? frameSourceState)
        {
            // The signature takes one FrameSourceState argument and returns a String.
            const string __id = "toJson.(Lcom/evsanix/datacapture/core/source/FrameSourceState;)Ljava/lang/String;";
            var __args = stackalloc JniArgumentValue [1];
            // A null state becomes IntPtr.Zero; this code does no null check of its own.
            __args [0] = new JniArgumentValue (((object) frameSourceState) == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSourceState).Handle);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // The Java string is converted to .NET and its local reference is released in the same
            // step.
            var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the state wrapper alive until the call has finished, so its handle stays valid
            // during the call.
            GC.KeepAlive (frameSourceState);
            return __rsval;
        }
    }
}
