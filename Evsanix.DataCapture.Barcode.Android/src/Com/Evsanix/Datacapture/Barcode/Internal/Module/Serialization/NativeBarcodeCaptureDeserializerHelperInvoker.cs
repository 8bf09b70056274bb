/*
 * Lets .NET code call a Java object that implements the abstract Java class
 * NativeBarcodeCaptureDeserializerHelper, when no managed subclass of that class was written for
 * it. Each override packs its arguments into JNI argument values and calls the Java method through
 * the shared peer member table. It then wraps any returned Java object in its managed type. The
 * create methods return a capture mode, an overlay, camera settings and capture settings. Those
 * returned objects have the same types that the apply, change and JSON update methods take as
 * arguments. Aside from the static member table, the class keeps no state of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization {

	/// <summary>
	/// Setting DoNotGenerateAcw to true means no Java wrapper class is built for this type. The
	/// Java name in this attribute maps the invoker onto the existing Java class, so that Java
	/// instances of it can be wrapped here.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureDeserializerHelperInvoker : NativeBarcodeCaptureDeserializerHelper {
		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument tells the base class
		/// whether to take over, copy or leave the JNI reference held in the handle.
		/// </summary>
		public NativeBarcodeCaptureDeserializerHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Holds the lookup table for Java methods, keyed by the Java class name above and tied to
		/// this invoker type. All instances share it, and every method below resolves its Java
		/// target through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper", typeof (NativeBarcodeCaptureDeserializerHelperInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the managed peer type that the member table was created
		/// with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler")]
		public override unsafe void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1)
		{
			// The argument block is allocated on the stack. It is valid only while this method
			// runs, which covers the synchronous JNI call below.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument is passed to Java as a null reference (IntPtr.Zero). Any
			// other argument is passed as the JNI handle of its Java peer.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The key joins the Java method name and its JNI signature with a dot. It must match
			// the Java declaration exactly, or the method lookup fails. The abstract-method call
			// dispatches virtually, so the Java subclass's implementation runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("applySettings.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)V", this, __args);
			// Keeps the managed wrappers reachable until the Java call has returned. Without this,
			// a wrapper could be collected during the call and its handle released while Java is
			// still using it.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[Register ("changeOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public override unsafe void ChangeOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The bool is passed by value as a JNI boolean. It needs no handle and no KeepAlive,
			// unlike the two object arguments.
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("changeOverlayAddedToView.(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", this, __args);
			// Both object arguments are kept alive until this point so their handles stay valid
			// for the whole call, just as in ApplySettings.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java result comes back as a local reference, and only its handle is used below.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createMode.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", this, __args);
			// TransferLocalRef hands that local reference to the wrapper lookup, which takes
			// ownership of it. The caller therefore must not delete the reference a second time.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// The context argument stays reachable until the Java call and the wrapping of the
			// result have both finished.
			GC.KeepAlive (p0);
			return __r;
		}

		[Register ("createOverlay", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetCreateOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay CreateOverlay (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("createOverlay.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", this, __args);
			// Same ownership rule as in CreateMode: the returned local reference is transferred
			// into the overlay wrapper.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __r;
		}

		[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ()
		{
			// The Java method takes no parameters, so the key carries an empty parameter list.
			const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;";
			// With no arguments, the call passes null instead of an argument block.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __r;
		}

		[Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetCreateSettingsHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings CreateSettings ()
		{
			const string __id = "createSettings.()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;";
			// Like CreateRecommendedCameraSettings, this call sends no arguments, and the returned
			// local reference is transferred into a new or existing settings wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __r;
		}

		[Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// Two slots are allocated: the capture mode to update and the JSON value to read from.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The call returns nothing, so any change it makes happens on the Java side, to the
			// mode object whose handle was passed in.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("updateModeFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[Register ("updateOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// The argument layout matches UpdateModeFromJson, except that the first slot holds the
			// overlay's handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("updateOverlayFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __args);
			// Both the overlay and the JSON wrapper must outlive the Java call, for the same
			// handle-lifetime reason as above.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		[Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
		{
			// The first slot holds the settings object's handle and the second holds the JSON
			// value's handle, with null mapped to IntPtr.Zero.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Like the other JSON update calls, this reports no result, so callers get only any
			// effect the Java implementation applies to the settings object.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __args);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
