/*
 * Lets managed code call an abstract Java deserializer object that turns JSON values into barcode
 * capture modes, settings and overlays, and updates existing ones from JSON. Each member builds a
 * lookup key from the Java method name and its JNI signature. It packs the arguments into JNI
 * argument slots, with a null argument passed as a zero handle. It then calls the Java method
 * through the shared static _members table and wraps any returned Java reference as a managed
 * object. Every member reads the same _members table, and each call is independent of the others.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Java.Interop;
using System;
using System.Collections.Generic;

using JObject = global::Java.Lang.Object;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
    /// <summary>
    /// Binds this type to the Java class path shown, and DoNotGenerateAcw=true stops a Java
    /// callable wrapper being produced for it, so it can only wrap Java instances that already
    /// exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer", DoNotGenerateAcw=true)]
    internal class NativeBarcodeCaptureDeserializerInvoker : NativeBarcodeCaptureDeserializer
    {
        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class whether it takes over,
        /// copies or leaves the reference held in handle.
        /// </summary>
        public NativeBarcodeCaptureDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Returns the shared static table, so method lookups resolve against the abstract Java
        /// class whatever concrete Java subclass the handle points to.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Gives the runtime the managed type recorded in _members, which is this invoker type.
        /// </summary>
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Reads or replaces the helper object held by the Java deserializer.
        /// </summary>
        public override unsafe NativeBarcodeCaptureDeserializerHelper Helper {
            [Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;", "GetGetHelperHandler")]
            get {
                // The key is the Java method name, a dot, then its JNI signature, and _members
                // uses it to find and cache the Java method ID.
                const string __id = "getHelper.()Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;";
                // Makes a virtual call, so the concrete Java subclass's getHelper runs; null is
                // passed because the getter takes no arguments.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it after wrapping, so the reference is not left open.
                return JObject.GetObject<NativeBarcodeCaptureDeserializerHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_Handler")]
            set {
                const string __id = "setHelper.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;)V";
                // One stack slot for the single argument; it is freed when the setter returns.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null value becomes IntPtr.Zero, which the Java side sees as null.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                // Keeps value reachable until the Java call has finished, so its handle cannot be
                // collected and freed while Java is still using it.
                GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Read-only here: the Java method returns an ArrayList, and this getter adapts it to
        /// IList&lt;string&gt;.
        /// </summary>
        public override unsafe IList<string> Warnings {
            [Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")]
            get {
                const string __id = "getWarnings.()Ljava/util/ArrayList;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // FromJniHandle wraps the returned Java list and takes ownership of the local
                // reference, as in the other getters.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds a capture object from JSON, with the data capture context as the first argument
        /// and the JSON value as the second.
        /// </summary>
        [Register ("barcodeCaptureFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetBarcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCapture BarcodeCaptureFromJson (NativeDataCaptureContext p0, NativeJsonValue p1)
        {
            const string __id = "barcodeCaptureFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // The cast to Java.Lang.Object is used to read Handle, and it throws
            // InvalidCastException if the argument is not such an object; a null argument skips
            // the cast and passes a zero handle.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((JObject) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((JObject) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // The result is wrapped before the KeepAlive calls, so both arguments stay reachable
            // for the whole Java call, including the return.
            var __result = JObject.GetObject<NativeBarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __result;
        }

        /// <summary>
        /// Builds an overlay for an existing capture object from JSON; the capture object goes
        /// first and is passed by its Handle with no cast.
        /// </summary>
        [Register ("barcodeCaptureOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCaptureOverlay BarcodeCaptureOverlayFromJson (NativeBarcodeCapture p0, NativeJsonValue p1)
        {
            const string __id = "barcodeCaptureOverlayFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((JObject) p1).Handle);
            // Same dispatch pattern as the other methods: a virtual call on the Java object with
            // the two packed arguments.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            var __result = JObject.GetObject<NativeBarcodeCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __result;
        }

        /// <summary>
        /// Passes the listener object to the Java side; a null p0 is passed as a zero handle.
        /// </summary>
        [Register ("setListener", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_Handler")]
        public override unsafe void SetListener (NativeBarcodeCaptureDeserializerListener p0)
        {
            const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            // Keeps the listener wrapper alive until the Java call returns.
            GC.KeepAlive (p0);
        }

        /// <summary>
        /// Parses settings from a single JSON value and has no capture object or context argument.
        /// </summary>
        [Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCaptureSettings SettingsFromJson (NativeJsonValue p0)
        {
            const string __id = "settingsFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((JObject) p0).Handle);
            // The Java implementation produces the settings object that is wrapped on the next
            // line.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            var __result = JObject.GetObject<NativeBarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            return __result;
        }

        /// <summary>
        /// Applies JSON to an existing capture object and returns whatever capture object the Java
        /// method returns.
        /// </summary>
        [Register ("updateBarcodeCaptureFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetUpdateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCapture UpdateBarcodeCaptureFromJson (NativeBarcodeCapture p0, NativeJsonValue p1)
        {
            const string __id = "updateBarcodeCaptureFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((JObject) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // The returned reference is wrapped on its own, so callers should use this result
            // rather than assume it is p0.
            var __result = JObject.GetObject<NativeBarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __result;
        }

        /// <summary>
        /// Applies JSON to an existing overlay, with the same argument order as the other update
        /// methods: target object first, JSON second.
        /// </summary>
        [Register ("updateBarcodeCaptureOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetUpdateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCaptureOverlay UpdateBarcodeCaptureOverlayFromJson (NativeBarcodeCaptureOverlay p0, NativeJsonValue p1)
        {
            const string __id = "updateBarcodeCaptureOverlayFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((JObject) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            var __result = JObject.GetObject<NativeBarcodeCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __result;
        }

        /// <summary>
        /// Applies JSON to existing settings and returns the settings object that the Java method
        /// gives back.
        /// </summary>
        [Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe NativeBarcodeCaptureSettings UpdateSettingsFromJson (NativeBarcodeCaptureSettings p0, NativeJsonValue p1)
        {
            const string __id = "updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((JObject) p1).Handle);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            var __result = JObject.GetObject<NativeBarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Both arguments are kept alive until after the result has been wrapped.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            return __result;
        }


        /// <summary>
        /// A single table shared by all instances, keyed to the Java class path and this invoker
        /// type, so method IDs looked up once are reused across calls.
        /// </summary>
        static readonly JniPeerMembers _members =             new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer", typeof (NativeBarcodeCaptureDeserializerInvoker));
    }
}
