/*
 * Mirrors a Java enum of nine frame source states as a C# class. Each of the nine static
 * properties reads one Java enum constant. The properties go back to Java on every access instead
 * of holding values in C#. The internal ValueOf and Values methods call the enum's own static
 * valueOf and values methods. All of these lookups go through the single _members table for the
 * Java class, so the constant names and JNI descriptors written in the strings must match the Java
 * enum exactly.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Evsanix.DataCapture.Core.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']"
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/source/FrameSourceState", DoNotGenerateAcw = true)]
    public sealed class FrameSourceState : global::Java.Lang.Enum {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='BOOTING_UP']"
        [Register("BOOTING_UP")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState BootingUp {
            get {
                // The field key is the Java constant name, a dot, then the field's JNI type
                // descriptor. The local reference that comes back is handed to GetObject, which
                // releases it.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("BOOTING_UP.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='GOING_TO_SLEEP']"
        [Register("GOING_TO_SLEEP")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState GoingToSleep {
            get {
                // The same pattern is used for every constant: one JNI static-field read per
                // property access.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("GOING_TO_SLEEP.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='OFF']"
        [Register("OFF")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState Off {
            get {
                // Nothing is cached on the C# side. Code that reads this property in a loop makes
                // one JNI call per read.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("OFF.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='ON']"
        [Register("ON")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState On {
            get {
                // If a constant name here were misspelled, the field lookup would fail when the
                // property is read, not when the class loads.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("ON.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='SHUTTING_DOWN']"
        [Register("SHUTTING_DOWN")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState ShuttingDown {
            get {
                // The descriptor after the dot must name this enum's own class, because the field
                // holds a value of the enum type.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("SHUTTING_DOWN.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='STANDBY']"
        [Register("STANDBY")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState Standby {
            get {
                // The result is never wrapped in a C# enum, so values are compared as Java
                // objects.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("STANDBY.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='STARTING']"
        [Register("STARTING")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState Starting {
            get {
                // The returned wrapper stands for the Java constant object that this static field
                // refers to.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("STARTING.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='STOPPING']"
        [Register("STOPPING")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState Stopping {
            get {
                // The Register attribute above carries the same Java name that appears in the
                // field key.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("STOPPING.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/field[@name='WAKING_UP']"
        [Register("WAKING_UP")]
        public static global::Evsanix.DataCapture.Core.Source.FrameSourceState WakingUp {
            get {
                // This is the last constant property; the remaining members are shared JNI
                // plumbing and the two enum helpers.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(_members.StaticFields.GetObjectValue("WAKING_UP.Lcom/evsanix/datacapture/core/source/FrameSourceState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// This is the handle of the Java enum class, which the peer-members table resolves by
        /// name.
        /// </summary>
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
        /// The base Java.Lang.Enum constructor stores the handle; the runtime calls this
        /// constructor when wrapping an enum value that comes from Java.
        /// </summary>
        internal FrameSourceState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// This table serves every constant read and both static calls below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/FrameSourceState", typeof (FrameSourceState));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState ValueOf (string? name)
        {
            // The signature takes a String and returns the enum type, which matches Java's
            // standard valueOf for enums.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/source/FrameSourceState;";
            // Creates a Java string local reference from name. Java's valueOf throws
            // IllegalArgumentException for a name that matches no constant.
            var native_name = JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The returned local reference is taken over by GetObject and wrapped as a
                // FrameSourceState.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.FrameSourceState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The finally block frees the string's local reference even if valueOf throws, so
                // failed lookups do not leak references.
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='FrameSourceState']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/source/FrameSourceState;", "")]
        internal static unsafe global::Evsanix.DataCapture.Core.Source.FrameSourceState[] Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/source/FrameSourceState;";
            // values() takes no arguments, so null is passed in place of an argument array.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // GetArray turns the Java array into a managed array of FrameSourceState wrappers in
            // declaration order, then frees the array's local reference.
            return (global::Evsanix.DataCapture.Core.Source.FrameSourceState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Core.Source.FrameSourceState));
        }
    }
}
