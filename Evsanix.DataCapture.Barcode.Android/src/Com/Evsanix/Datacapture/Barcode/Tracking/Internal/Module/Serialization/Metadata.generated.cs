/*
 * Lets managed code call the abstract methods of the Java class
 * NativeBarcodeTrackingDeserializerHelper on a Java object the runtime hands over, wrapping it in
 * this invoker. DoNotGenerateAcw is set, so no Java wrapper class is generated for it. Every
 * override follows one pattern: copy the Java handles of its arguments into a JNI argument array,
 * call the Java method through the shared _members table by its name-and-signature key, then keep
 * the managed arguments alive until the call returns. Methods with object results wrap the
 * returned local reference as a managed peer. The methods create a tracking mode, its settings,
 * camera settings and basic and advanced overlays, update them from JSON values, apply settings
 * and add overlays to a view; the code enforces no order between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingDeserializerHelperInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper
	{
		/// <summary>
		/// Wraps an existing Java object instead of creating a new one. The transfer value tells
		/// the base class whether to take over, copy or leave the given JNI reference, so callers
		/// must pass the ownership that matches how they obtained handle.
		/// </summary>
		public NativeBarcodeTrackingDeserializerHelperInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One table is shared by all instances and keyed to the Java class name. It resolves JNI
		/// method IDs by the __id strings below and caches them, so each string must match a real
		/// Java method and signature, or the lookup fails on the first call to that method.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper", typeof (NativeBarcodeTrackingDeserializerHelperInvoker));
		/// <summary>
		/// Hands back the static table instead of building one per instance, so the base class and
		/// the method bodies below resolve and cache calls in the same place.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type recorded in _members. Binding code in the base class reads this
		/// type when it decides how calls on this peer are dispatched.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public override unsafe void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1)
		{
			// The key joins the Java method name and its JNI signature with a dot. Here the
			// signature means two object parameters and a void return, shown by V.
			const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)V";
			try {
				// The argument block lives on the stack for this call only. Its length of 2 must
				// equal the parameter count in the signature, or the JNI call would read arguments
				// that were never set.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument goes out as IntPtr.Zero, which Java sees as null.
				// Otherwise the wrapper's handle is sent, and the cast to Java.Lang.Object is what
				// gives access to Handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The call is virtual on the Java object, so the concrete Java subclass's
				// applySettings runs. A Java exception thrown there comes back as a managed
				// exception, and the finally block still runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned. Without this, the GC could
				// finalize the wrapper after its handle was copied into __args and release the JNI
				// reference while Java is still using it.
				GC.KeepAlive (p0);
				// Does the same for the settings wrapper, whose handle also sits only in the raw
				// argument block.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='changeAdvancedOverlayAddedToView' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingAdvancedOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.module.ui.NativeDataCaptureView'] and parameter[3][@type='boolean']]"
		[Register ("changeAdvancedOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeAdvancedOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public override unsafe void ChangeAdvancedOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2)
		{
			// The signature ends in Z, so the third argument is passed as a Java boolean after the
			// overlay and view objects.
			const string __id = "changeAdvancedOverlayAddedToView.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V";
			try {
				// Three slots are needed: two object handles and the flag, in the same order as
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null overlay is sent as a Java null and is not rejected on the managed side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The bool becomes a JNI boolean that matches the Z in the signature. Value types
				// hold no JNI reference, so the finally block keeps only p0 and p1 alive.
				__args [2] = new JniArgumentValue (p2);
				// Runs the concrete Java implementation with the overlay, the view and the flag.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the overlay wrapper alive until the call has returned, so its JNI
				// reference stays valid.
				GC.KeepAlive (p0);
				// Keeps the view wrapper alive for the same reason.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='changeBasicOverlayAddedToView' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.module.ui.NativeDataCaptureView'] and parameter[3][@type='boolean']]"
		[Register ("changeBasicOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeBasicOverlayAddedToView_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public override unsafe void ChangeBasicOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2)
		{
			// This key differs from the advanced-overlay one only in the overlay class inside the
			// signature. A basic overlay is therefore bound to a different Java method and cannot
			// be sent to the other one.
			const string __id = "changeBasicOverlayAddedToView.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V";
			try {
				// Same three-slot layout as the advanced-overlay method: two handles, then the
				// boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The flag is passed as a JNI boolean that matches the trailing Z.
				__args [2] = new JniArgumentValue (p2);
				// Runs the concrete Java implementation with the overlay, the view and the flag.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Protects the overlay wrapper from finalization during the call.
				GC.KeepAlive (p0);
				// Protects the view wrapper in the same way.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createAdvancedOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("createAdvancedOverlay", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetCreateAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay CreateAdvancedOverlay (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0)
		{
			// The return type in the signature is the advanced overlay class. This is what makes
			// the object-returning invoke below produce a reference of that Java type.
			const string __id = "createAdvancedOverlay.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;";
			try {
				// A single slot holds the tracking mode handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java call returns a local reference. GetObject with TransferLocalRef takes
				// ownership of it, reuses or creates the matching managed wrapper, and releases
				// the local reference, so the caller receives a wrapper and no raw handle to free.
				global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// The wrapper is returned only after the finally block has kept p0 alive past the
				// Java call.
				return __rm;
			} finally {
				// p0 stays reachable until the overlay has been created from it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createBasicOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[Register ("createBasicOverlay", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetCreateBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay CreateBasicOverlay (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0)
		{
			// The key names the basic overlay class in both the Java method and its return type.
			const string __id = "createBasicOverlay.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
			try {
				// One slot holds the tracking mode handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The returned local reference is handed to GetObject, which wraps it as a basic
				// overlay and takes ownership of the reference.
				global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// The overlay wrapper is returned after p0 has been kept alive.
				return __rm;
			} finally {
				// Keeps the tracking mode wrapper alive across the Java call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0)
		{
			// The key takes a data capture context and returns a tracking mode, so this is the
			// call that produces the NativeBarcodeTracking objects the other methods accept.
			const string __id = "createMode.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;";
			try {
				// One slot holds the context handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed on as a Java null, and the Java side decides how to
				// handle it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The tracking mode is wrapped from the returned local reference, whose ownership
				// moves to GetObject.
				global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// The new mode wrapper is returned to the caller.
				return __rm;
			} finally {
				// Keeps the context wrapper alive until the mode has been created.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
		[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ()
		{
			// The key has an empty parameter list and a camera settings return type.
			const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;";
			try {
				// With no parameters, null is passed in place of an argument block. The result is
				// wrapped the same way as in the other creators, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createSettings' and count(parameter)=0]"
		[Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetCreateSettingsHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings CreateSettings ()
		{
			// The key takes no parameters and returns tracking settings, unlike
			// createSettingsForScenario below, which takes a scenario.
			const string __id = "createSettings.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
			try {
				// No argument block is needed, and the returned settings reference is wrapped with
				// its ownership transferred.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='createSettingsForScenario' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeObjectTrackerScenario']]"
		[Register ("createSettingsForScenario", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetCreateSettingsForScenario_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeObjectTrackerScenario_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings CreateSettingsForScenario (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario p0)
		{
			// The key takes a scenario object and returns tracking settings, so it shares its
			// return type with createSettings.
			const string __id = "createSettingsForScenario.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
			try {
				// One slot holds the scenario handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scenario is sent as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The settings object is wrapped from the returned local reference.
				global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// The settings wrapper is returned after the finally block has kept p0 alive.
				return __rm;
			} finally {
				// Keeps the scenario wrapper alive across the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='updateAdvancedOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingAdvancedOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateAdvancedOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// The key takes an advanced overlay and a JSON value and returns nothing. Any effect
			// of the call is visible only through the Java objects passed in.
			const string __id = "updateAdvancedOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
			try {
				// Two slots hold the overlay and JSON handles, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The JSON argument is a wrapped Java object, so its handle is passed the same way
				// as the overlay's.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// No result is read back. The overlay wrapper still refers to the same Java object
				// after the call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the overlay alive during the call.
				GC.KeepAlive (p0);
				// Keeps the JSON value alive until Java has finished reading it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='updateBasicOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateBasicOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// Same shape as the advanced-overlay update, but bound to the basic overlay class in
			// the signature.
			const string __id = "updateBasicOverlayFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
			try {
				// Two slots: the basic overlay handle, then the JSON handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the concrete Java implementation and returns nothing.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the overlay wrapper reachable until the call returns.
				GC.KeepAlive (p0);
				// Keeps the JSON wrapper reachable until the call returns.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='updateModeFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// The key takes a tracking mode and a JSON value, which pairs this method with
			// createMode above.
			const string __id = "updateModeFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
			try {
				// Two slots, for the mode and the JSON handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java implementation. Exceptions thrown on the Java side reach the
				// caller after the finally block.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the mode wrapper alive during the call.
				GC.KeepAlive (p0);
				// Keeps the JSON value alive during the call.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializerHelper']/method[@name='updateSettingsFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// The key takes a tracking settings object and a JSON value and returns nothing. It
			// matches the settings objects produced by createSettings and
			// createSettingsForScenario.
			const string __id = "updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
			try {
				// Two slots, for the settings and the JSON handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the concrete Java implementation with both handles.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the settings wrapper alive until the Java call ends.
				GC.KeepAlive (p0);
				// Keeps the JSON wrapper alive until the Java call ends, as in the other
				// two-argument methods.
				GC.KeepAlive (p1);
			}
		}

	}
}
