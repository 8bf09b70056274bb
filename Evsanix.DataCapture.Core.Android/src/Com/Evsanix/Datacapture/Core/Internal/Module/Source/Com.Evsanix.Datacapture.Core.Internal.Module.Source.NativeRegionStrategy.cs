/*
 * Exposes the Java enum NativeRegionStrategy to managed code with the constants DEFAULT, POINT,
 * SPOT, AREA and MATCH_WITH_SCAN_AREA. No instances are created here. ValueOf, Values and the
 * static properties each ask Java for existing enum constants and wrap the references that come
 * back. Every property access and lookup crosses JNI, reading the static field or calling the
 * static method again, so code that reads them often can store the result.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']"
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy", DoNotGenerateAcw=true)]
    public sealed partial class NativeRegionStrategy : global::Java.Lang.Enum {
        /// <summary>
        /// Shared lookup for the Java class; each static field read below names its constant and
        /// type in one "NAME.Ltype;" key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy", typeof (NativeRegionStrategy));

        /// <summary>
        /// The raw handle of the Java class reference held by _members, for code that needs the
        /// class itself.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Lets Java.Lang.Object tell a direct wrapper of this Java class apart from a managed
        /// subclass when it dispatches calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor; the runtime calls it to wrap a Java constant, so managed code
        /// cannot add new strategies.
        /// </summary>
        internal NativeRegionStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;";
            // The name is converted to a Java string, which the finally block deletes whether or
            // not valueOf throws.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Matching follows Java's enum valueOf: "AREA" returns the AREA constant, while
                // "Area" or an unknown name throws IllegalArgumentException and nothing is
                // returned.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Java's valueOf returns a constant or throws, so the ! non-null assertion holds
                // for any normal return.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/field[@name='DEFAULT']"
        [Register ("DEFAULT")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy Default {
            get {
                // Reads DEFAULT from the Java static field each time; GetObject takes over the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.StaticFields.GetObjectValue ("DEFAULT.Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/field[@name='POINT']"
        [Register ("POINT")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy Point {
            get {
                // Same pattern as Default, for the POINT field.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.StaticFields.GetObjectValue ("POINT.Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/field[@name='SPOT']"
        [Register ("SPOT")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy Spot {
            get {
                // Reads the SPOT constant from Java on every access.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.StaticFields.GetObjectValue ("SPOT.Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/field[@name='AREA']"
        [Register ("AREA")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy Area {
            get {
                // Reads AREA the same way; the key must match the Java field's name and type
                // exactly, or the field lookup fails.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.StaticFields.GetObjectValue ("AREA.Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath enum label reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/field[@name='MATCH_WITH_SCAN_AREA']"
        [Register ("MATCH_WITH_SCAN_AREA")]
        public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy MatchWithScanArea {
            get {
                // The Java field MATCH_WITH_SCAN_AREA appears under the PascalCase name
                // MatchWithScanArea, but ValueOf still expects the Java spelling
                // "MATCH_WITH_SCAN_AREA".
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy> (_members.StaticFields.GetObjectValue ("MATCH_WITH_SCAN_AREA.Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/class[@name='NativeRegionStrategy']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy[]? Values ()
        {
            const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeRegionStrategy;";
            // Java returns a new array of the constants in declaration order, so changing the
            // returned array does not affect later calls.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // The Java array becomes a managed array of wrappers; a null result gives null.
            return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeRegionStrategy));
        }
    }
}
