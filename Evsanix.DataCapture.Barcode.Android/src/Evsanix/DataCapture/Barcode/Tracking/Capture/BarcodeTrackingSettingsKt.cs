/*
 * Converts BarcodeTrackingScenario values to and from NativeObjectTrackerScenario by calling two
 * static Java methods, toNative and toPublic. Each conversion passes the argument's JNI handle, or
 * a null reference when the argument is null. The returned local reference is wrapped with
 * GetObject, and the argument is kept alive until the call returns. The nested WhenMappings type
 * carries only peer plumbing and exposes no callable members.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture
{
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt", DoNotGenerateAcw = true)]
    public sealed class BarcodeTrackingSettingsKt : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle for the registered Java class; ThresholdClass returns the same
        /// value.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both come from _members, so the Java class and managed
        /// type reported to the base always match.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer says who owns it afterwards.
        /// </summary>
        internal BarcodeTrackingSettingsKt(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps a scenario to its NativeObjectTrackerScenario counterpart; which value maps to
        /// which is decided by the Java method, not here.
        /// </summary>
        [Register("toNative", "(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario ToNative(BarcodeTrackingScenario obj)
        {
            const string __id = "toNative.(Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null scenario is sent as a null Java reference instead of being rejected in
                // managed code.
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject takes over the returned local reference and wraps it as the internal
                // scenario type.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// The inverse direction of ToNative, resolved through the static Java method toPublic.
        /// </summary>
        [Register("toPublic", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;", "")]
        public static unsafe BarcodeTrackingScenario ToPublic(global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario obj)
        {
            const string __id = "toPublic.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(((global::Java.Lang.Object) obj) == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The result is wrapped as a BarcodeTrackingScenario, the same type that
                // BarcodeTrackingScenario.A and B return.
                return global::Java.Lang.Object.GetObject<BarcodeTrackingScenario>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the argument reachable until the JNI call has finished, since only its
                // handle was passed.
                global::System.GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// The single lookup table behind ToNative, ToPublic and the peer properties of this class.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt", typeof(BarcodeTrackingSettingsKt));

        /// <summary>
        /// Wraps a nested Java class and exposes only the peer properties and the wrapping
        /// constructor, with no Java methods to call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt$WhenMappings", DoNotGenerateAcw = true)]
        public sealed class WhenMappings : global::Java.Lang.Object
        {
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Can only be built around an existing Java reference; nothing in this class creates
            /// one.
            /// </summary>
            internal WhenMappings(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// A separate lookup table keyed by the nested class name, so its peer properties
            /// report that Java class rather than the outer one.
            /// </summary>
            private static readonly global::Java.Interop.JniPeerMembers _members =
                new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt$WhenMappings", typeof(WhenMappings));
        }
    }
}
