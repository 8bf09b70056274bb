/*
 * Gives C# a wrapper type for a Java class that has no callable members here. It holds only the
 * class handle, the peer-members table and the constructor the runtime uses to wrap an existing
 * Java reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceStateUtilsKt']"
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/source/FrameSourceStateUtilsKt", DoNotGenerateAcw = true)]
    public sealed class FrameSourceStateUtilsKt : global::Java.Lang.Object {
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
        /// The constructor is internal, so only the runtime creates instances, by wrapping Java
        /// references.
        /// </summary>
        internal FrameSourceStateUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceStateUtilsKt", typeof (FrameSourceStateUtilsKt));
    }
}
