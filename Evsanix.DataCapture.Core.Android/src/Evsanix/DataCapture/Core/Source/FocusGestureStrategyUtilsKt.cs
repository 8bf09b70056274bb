/*
 * Gives C# a wrapper type for a Java class that exposes no callable members here. It carries only
 * the shared JNI plumbing: the class handle, the peer-members table that names the Java class, and
 * the constructor the runtime uses to wrap an existing Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FocusGestureStrategyUtilsKt']"
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/source/FocusGestureStrategyUtilsKt", DoNotGenerateAcw = true)]
    public sealed class FocusGestureStrategyUtilsKt : global::Java.Lang.Object {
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
        /// The constructor is internal, so instances come only from the runtime wrapping a Java
        /// reference, never from ordinary C# construction.
        /// </summary>
        internal FocusGestureStrategyUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FocusGestureStrategyUtilsKt", typeof (FocusGestureStrategyUtilsKt));
    }
}
