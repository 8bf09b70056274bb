/*
 * Forwards deserialization progress callbacks from managed code to a Java listener object through
 * JNI. Each of the six overrides, a Started and a Finished call for the mode, the overlay and the
 * settings, turns its three managed arguments into raw handles with HandleOf. It then passes them
 * to InvokeListenerMethod, which packs them into a JNI argument array and dispatches by method
 * name and signature. All calls share the static _members table, which resolves the Java method
 * behind each "name.signature" key.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
    /// <summary>
    /// DoNotGenerateAcw keeps a Java wrapper class from being produced for this type, so it binds
    /// to the Java listener type named in the attribute.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener", DoNotGenerateAcw = true)]
    internal class NativeBarcodeCaptureDeserializerListenerInvoker : NativeBarcodeCaptureDeserializerListener
    {
        /// <summary>
        /// One member table is shared by every instance; it looks up and caches Java method IDs by
        /// their "name.signature" keys under this Java class name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener", typeof(NativeBarcodeCaptureDeserializerListenerInvoker));

        /// <summary>
        /// Wraps a Java listener object that already exists; transfer says whether this wrapper
        /// takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        public NativeBarcodeCaptureDeserializerListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports the managed type stored in _members, which is this invoker type.
        /// </summary>
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// A null wrapper becomes IntPtr.Zero, which the Java side receives as null, so callers may
        /// pass null arguments without a check here.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object? value) => value == null ? IntPtr.Zero : value.Handle;

        /// <summary>
        /// The cast assumes the NativeJsonValue instance is a Java.Lang.Object peer, and a non-null
        /// value of any other type makes it throw InvalidCastException.
        /// </summary>
        static IntPtr HandleOf(NativeJsonValue? value) => value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle;

        /// <summary>
        /// Shared by all six overrides, which differ only in the id string and the Java type of the
        /// second handle.
        /// </summary>
        unsafe void InvokeListenerMethod(string id, IntPtr deserializer, IntPtr target, IntPtr json)
        {
            // Slot order must match the Java signature in id (deserializer, then target, then JSON
            // value); swapping slots would hand Java objects of the wrong type.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(deserializer);
            args[1] = new JniArgumentValue(target);
            args[2] = new JniArgumentValue(json);
            // Calls the method on the Java object behind this wrapper; id must match the Java name
            // and descriptor exactly, or the method lookup fails at run time.
            _members.InstanceMethods.InvokeAbstractVoidMethod(id, this, args);
        }

        [Register("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnModeDeserializationFinished(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCapture p1, NativeJsonValue p2)
        {
            InvokeListenerMethod("onModeDeserializationFinished.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            // The raw handles were taken from these wrappers, so keeping the wrappers reachable
            // until after the call prevents them from being collected and their references
            // released mid-call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }

        [Register("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnModeDeserializationStarted(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCapture p1, NativeJsonValue p2)
        {
            // Same path as the Finished variant, but under the "onModeDeserializationStarted" key.
            InvokeListenerMethod("onModeDeserializationStarted.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }

        [Register("onOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnOverlayDeserializationFinished(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCaptureOverlay p1, NativeJsonValue p2)
        {
            // The second handle here comes from a NativeBarcodeCaptureOverlay rather than a
            // capture mode, matching the overlay type in the descriptor.
            InvokeListenerMethod("onOverlayDeserializationFinished.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }

        [Register("onOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnOverlayDeserializationStarted(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCaptureOverlay p1, NativeJsonValue p2)
        {
            // Overlay counterpart reporting the start of deserialization, with the same argument
            // order.
            InvokeListenerMethod("onOverlayDeserializationStarted.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }

        [Register("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnSettingsDeserializationFinished(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCaptureSettings p1, NativeJsonValue p2)
        {
            // The second handle comes from a NativeBarcodeCaptureSettings, matching the settings
            // type in the descriptor.
            InvokeListenerMethod("onSettingsDeserializationFinished.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }

        [Register("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override void OnSettingsDeserializationStarted(NativeBarcodeCaptureDeserializer p0, NativeBarcodeCaptureSettings p1, NativeJsonValue p2)
        {
            // Settings counterpart reporting the start of deserialization; the KeepAlive calls
            // that follow serve the same purpose as above.
            InvokeListenerMethod("onSettingsDeserializationStarted.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", HandleOf(p0), HandleOf(p1), HandleOf(p2));
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
        }
    }
}
