/*
 * Lets managed code call a Java object of the abstract NativeBarcodeTrackingDeserializer class
 * when the object's concrete class exists only on the Java side. Each override packs its managed
 * arguments into a small stack buffer of JNI values. It then calls the Java method through the
 * shared _members table, using a key made of the method name and its signature, and wraps any
 * returned Java reference in a managed peer. The JSON methods come in create-and-update pairs for
 * the tracking mode, its settings, and the basic and advanced overlays. Helper, Warnings and
 * SetListener read or change state held on the Java object, and the class keeps no managed state
 * apart from the static member table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
    /// <summary>
    /// Binds this class to the Java type named in the string. DoNotGenerateAcw = true means no Java
    /// callable wrapper class is produced for it, because the Java class already exists and this
    /// type only wraps instances of it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer", DoNotGenerateAcw = true)]
    internal class NativeBarcodeTrackingDeserializerInvoker : NativeBarcodeTrackingDeserializer
    {
            /// <summary>
            /// Builds a peer around an existing Java reference. The transfer argument tells the
            /// base class how to treat the reference in handle, so it must match how the caller
            /// obtained that handle, or the reference may be released twice or never.
            /// </summary>
            public NativeBarcodeTrackingDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
            {
            }

            /// <summary>
            /// Points every call in this class at the one static member table, so method lookups
            /// resolved once are reused by all instances.
            /// </summary>
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// The base class compares this with the runtime type to choose how calls are
            /// dispatched. For this class the two match, so calls go virtually to the Java object's
            /// own class.
            /// </summary>
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Caches JNI class and method lookups for the Java class at this path. The string has
            /// to match the RegisterAttribute name on the class, or every lookup resolves against a
            /// different class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer", typeof(NativeBarcodeTrackingDeserializerInvoker));

            /// <summary>
            /// Reads and writes the helper object stored on the Java deserializer. Both accessors
            /// pass straight through to getHelper and setHelper, so nothing is cached on the
            /// managed side and each read makes a fresh JNI call.
            /// </summary>
            public override unsafe NativeBarcodeTrackingDeserializerHelper Helper {
                [Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;", "GetGetHelperHandler")] get {
                    // The key is the Java method name, a dot, then its JNI signature. The member
                    // table looks the method up by this exact text, so a typo shows up only at the
                    // first call, as a failed lookup.
                    const string __id = "getHelper.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;";
                    // getHelper takes no arguments, so null is passed in place of an argument
                    // buffer. The call dispatches virtually, so the Java object's actual class
                    // supplies the body.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // TransferLocalRef lets the wrapper take over the JNI local reference, so it
                    // does not pile up in the local reference table. A null Java result comes back
                    // as a null managed value.
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_Handler")] set {
                    const string __id = "setHelper.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;)V";
                    // One stack slot holds the single argument. It only has to last until the
                    // setter returns, which is enough because the JNI call completes before then.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null managed value is sent as IntPtr.Zero, which the Java method receives
                    // as null. Otherwise the wrapper's handle is passed without creating a new
                    // reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                    // Keeps value reachable until the JNI call has returned. Without it, the
                    // garbage collector could collect the wrapper and release its Java reference
                    // while the handle copied into the argument buffer is still being used.
                    GC.KeepAlive (value);
                }
            }

            /// <summary>
            /// Exposes the Java ArrayList of warning strings as an IList&lt;string&gt;. There is no
            /// setter, so callers can only read the reference Java returns.
            /// </summary>
            public override unsafe global::System.Collections.Generic.IList<string> Warnings {
                [Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")] get {
                    const string __id = "getWarnings.()Ljava/util/ArrayList;";
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                    // FromJniHandle takes over the local reference and wraps it as an
                    // IList<string>. A null ArrayList from Java yields null, so callers must
                    // handle a null list as well as an empty one.
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Ties this override to barcodeTrackingAdvancedOverlayFromJson, whose signature takes
            /// a tracking object and a JSON value and returns an advanced overlay.
            /// </summary>
            [Register ("barcodeTrackingAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay BarcodeTrackingAdvancedOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "barcodeTrackingAdvancedOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;";
                // Two slots are filled in parameter order: index 0 holds the tracking object p0
                // and index 1 holds the JSON value p1. The order must follow the JNI signature, or
                // Java receives each argument in the other's position.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The result comes back here as a bare JNI reference; it becomes a managed object
                // only in the next step.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as the advanced overlay type and takes over its local
                // reference. If Java returns null, __r is null.
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Both arguments are kept alive until after the call, for the same reason as in
                // the Helper setter. These calls sit before the return, so the whole JNI call is
                // covered.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Same shape as the advanced variant but produces a basic overlay. The tracking object
            /// goes in slot 0 and the JSON in slot 1.
            /// </summary>
            [Register ("barcodeTrackingBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay BarcodeTrackingBasicOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "barcodeTrackingBasicOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned reference as the basic overlay type. A Java null gives a null
                // result.
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Creates a tracking object from JSON. Unlike the overlay methods, its first argument
            /// is a data capture context rather than a tracking object, which is why its signature
            /// differs in the first parameter type.
            /// </summary>
            [Register ("barcodeTrackingFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetBarcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking BarcodeTrackingFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "barcodeTrackingFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as the tracking type and takes over the local reference, so the
                // returned object owns it from here on.
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Registers a listener on the Java deserializer. Passing null sends a Java null, which
            /// is how a caller would hand Java an empty listener slot.
            /// </summary>
            [Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_Handler")]
            public override unsafe void SetListener (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener p0)
            {
                const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // InvokeAbstractVoidMethod is used because setListener returns void. No result is
                // wrapped, but p0's handle was read into the buffer beforehand, so p0 must stay
                // alive until the call returns.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                GC.KeepAlive (p0);
            }

            /// <summary>
            /// Parses settings from JSON alone. It is the only JSON method here with a single
            /// argument, so its buffer has one slot.
            /// </summary>
            [Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings SettingsFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p0)
            {
                const string __id = "settingsFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as the settings type. A Java null gives a null result.
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                return __r;
            }

            /// <summary>
            /// Takes an existing advanced overlay and JSON and returns an overlay of the same type.
            /// Whether Java hands back p0 itself or another object depends on the Java method, so
            /// callers should use the returned value.
            /// </summary>
            [Register ("updateBarcodeTrackingAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetUpdateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay UpdateBarcodeTrackingAdvancedOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "updateBarcodeTrackingAdvancedOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Slot 0 carries the overlay being updated and slot 1 the JSON. The order matches
                // the signature in the key above.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Same pattern for basic overlays: p0 is the overlay to update, p1 the JSON, and the
            /// result is whatever overlay reference Java returns.
            /// </summary>
            [Register ("updateBarcodeTrackingBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetUpdateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay UpdateBarcodeTrackingBasicOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "updateBarcodeTrackingBasicOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Dispatches virtually on the Java deserializer with the two-slot buffer; the
                // result is wrapped only after this returns.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Same pattern for the tracking object: it is updated from JSON rather than created.
            /// Here no data capture context is needed, since the existing tracking object is passed
            /// in.
            /// </summary>
            [Register ("updateBarcodeTrackingFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetUpdateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking UpdateBarcodeTrackingFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "updateBarcodeTrackingFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The result may be null if the Java method returns null, and GetObject then
                // yields a null managed value.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }

            /// <summary>
            /// Same pattern for settings: p0 is the settings object being updated and p1 the JSON.
            /// It returns the settings reference Java gives back.
            /// </summary>
            [Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
            public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
            {
                const string __id = "updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                // Keeps both wrappers alive until after the call, matching every other method that
                // passes managed peers into a JNI call.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                return __r;
            }
    }
}
