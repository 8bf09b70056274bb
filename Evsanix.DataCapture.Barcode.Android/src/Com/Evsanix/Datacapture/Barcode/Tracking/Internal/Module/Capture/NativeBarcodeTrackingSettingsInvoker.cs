/*
 * Gives the abstract settings binding a concrete implementation for wrapping Java objects, so
 * managed code can call the abstract members on them. Each override looks up its Java method by
 * name and JNI signature in this class's own _members table and invokes it on the wrapped object.
 * Arguments are converted to JNI values first, and results are wrapped back into managed objects
 * afterward. Calls in this class flow only from .NET to Java; the callbacks from Java stay in the
 * base class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture
{
    /// <summary>
    /// Registered to the same Java class as the base, so both map to one Java type;
    /// DoNotGenerateAcw means no Java callable wrapper is generated for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", DoNotGenerateAcw = true)]
    internal class NativeBarcodeTrackingSettingsInvoker : NativeBarcodeTrackingSettings
    {
        /// <summary>
        /// A separate table whose managed type is the invoker itself, which ThresholdType below
        /// reports.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", typeof(NativeBarcodeTrackingSettingsInvoker));

        /// <summary>
        /// The only constructor: the invoker always wraps an existing Java reference and never
        /// creates a Java object itself.
        /// </summary>
        public NativeBarcodeTrackingSettingsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        public override unsafe HashSet EnabledSymbologies
        {
            [Register("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")]
            get
            {
                const string id = "getEnabledSymbologies.()Ljava/util/HashSet;";
                // InvokeAbstractObjectMethod dispatches virtually on the Java object, so the
                // implementation of its actual Java class runs; the returned local reference is
                // handed to the result wrapper.
                return GetObject<HashSet>(_members.InstanceMethods.InvokeAbstractObjectMethod(id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
        public override unsafe void EnableSymbologies(HashSet p0)
        {
            const string id = "enableSymbologies.(Ljava/util/HashSet;)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null set becomes a zero handle, which Java receives as null.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            // Keeps the set's managed wrapper alive until the Java call has returned, so
            // collection cannot release its JNI reference while Java is still using it.
            GC.KeepAlive(p0);
        }

        [Register("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
        public override unsafe int GetProperty(string p0)
        {
            const string id = "getProperty.(Ljava/lang/String;)I";
            // Creates a Java copy of the name as a local reference owned by this method.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeP0);
                return _members.InstanceMethods.InvokeAbstractInt32Method(id, this, args);
            }
            finally
            {
                // Runs even if the Java call throws, so every call releases its string reference
                // and local references do not pile up.
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }

        [Register("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;", "GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings GetSymbologySettings(global::Evsanix.DataCapture.Barcode.Data.Symbology p0)
        {
            const string id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;";
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The returned settings object arrives as a local reference that the wrapper takes
            // over; p0 is kept alive until after the call.
            var result = GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings>(_members.InstanceMethods.InvokeAbstractObjectMethod(id, this, args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return result;
        }

        [Register("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
        public override unsafe void SetProperty(string p0, int p1)
        {
            const string id = "setProperty.(Ljava/lang/String;I)V";
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots in Java parameter order: the name reference, then the int value.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeP0);
                args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            }
            finally
            {
                // Same cleanup as in GetProperty: the temporary name reference is released on both
                // success and failure.
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }

        [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
        public override unsafe void SetSymbologyEnabled(global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1)
        {
            const string id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // The bool is passed as the JNI boolean argument after the symbology reference.
            args[1] = new JniArgumentValue(p1);
            _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
            GC.KeepAlive(p0);
        }
    }
}
