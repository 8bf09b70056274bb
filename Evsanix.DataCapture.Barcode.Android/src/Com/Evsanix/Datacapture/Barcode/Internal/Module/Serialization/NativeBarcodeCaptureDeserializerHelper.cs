/*
 * Lets managed code implement nine hooks that Java calls to build a barcode capture mode, its
 * settings, its overlay and recommended camera settings, to update those objects from JSON values,
 * and to attach an overlay to a view or take it off. A managed subclass overrides the abstract
 * methods. When Java invokes one, the runtime gets a delegate from the connector method named in
 * that method's Register attribute. The matching n_ callback turns the JNI handles into managed
 * peers, calls the override, and turns any returned object back into a JNI handle. All instances
 * share the static _members lookup cache and the cached cb_ delegates.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Module.Source;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, because the
	/// named Java class already exists. The registered name still ties Java objects of that class
	/// to this managed type, so their handles can be wrapped as instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCaptureDeserializerHelper : global::Java.Lang.Object {
		/// <summary>
		/// A single cache shared by every instance. It resolves the Java class from the registered
		/// name and keeps the class reference and method IDs, so the constructor and the properties
		/// below do not look them up again on each use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper", typeof (NativeBarcodeCaptureDeserializerHelper));

		/// <summary>
		/// The raw JNI class handle, taken from the shared _members cache. It is internal so other
		/// binding code can pass this class to JNI calls without resolving it by name again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own cache makes the inherited Java.Lang.Object machinery use this
		/// class's lookups instead of those of the base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle the runtime compares against when it decides whether a Java call on
		/// this object can be dispatched virtually or must target this class directly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with an instance's runtime type so the runtime can tell an object of exactly
		/// this binding type from one of a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer value says
		/// whether this peer takes over the reference or only borrows it.
		/// </summary>
		protected NativeBarcodeCaptureDeserializerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Bound to the Java no-argument constructor "()V". A managed subclass chains to it to
		/// create its Java counterpart.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureDeserializerHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature of the Java constructor. The same value must go to both the start
			// and the finish calls below.
			const string __id = "()V";

			// A handle that is already set means Java created the object first and is now
			// attaching this managed peer to it. Creating a second Java instance here would leave
			// two objects for one peer, so the constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type, not this class, matters for subclasses. The Java object is
			// created for the subclass's own Java type, and that type is what routes the abstract
			// calls back to the managed overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference from the creation step to this peer,
			// which then owns it. Nothing else should delete that reference afterward.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the construction begun by StartCreateInstance, using the same signature.
			// SetHandle sits between the two calls so the managed peer is already bound to the
			// handle when this step runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings']]"
		[global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler")]
		public abstract void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='changeOverlayAddedToView' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.ui.NativeBarcodeCaptureOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.module.ui.NativeDataCaptureView'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("changeOverlayAddedToView", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/module/ui/NativeDataCaptureView;Z)V", "GetChangeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler")]
		public abstract void ChangeOverlayAddedToView (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='createMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[global::Android.Runtime.Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='createOverlay' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture']]"
		[global::Android.Runtime.Register ("createOverlay", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetCreateOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay CreateOverlay (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='createSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetCreateSettingsHandler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings CreateSettings ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='updateModeFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[global::Android.Runtime.Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='updateOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.ui.NativeBarcodeCaptureOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[global::Android.Runtime.Register ("updateOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateOverlayFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerHelper']/method[@name='updateSettingsFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[global::Android.Runtime.Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		/// <summary>
		/// One cached delegate per abstract method. Each stays null until its connector is first
		/// asked for it, and is then reused for every later registration.
		/// </summary>
		static Delegate? cb_applySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_;
		static Delegate? cb_changeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
		static Delegate? cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate? cb_createOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
		static Delegate? cb_createRecommendedCameraSettings;
		static Delegate? cb_createSettings;
		static Delegate? cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate? cb_updateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate? cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;

		#pragma warning disable 0169
		static Delegate GetApplySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Handler ()
		{
			// The delegate is built only on first request. The cast fixes its signature to match
			// n_ApplySettings: the JNI environment, the receiver, two object handles and no return
			// value. JNINativeWrapper wraps the callback so an exception thrown by the override is
			// handled at the JNI boundary instead of unwinding straight into Java.
			if (cb_applySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ == null)
				cb_applySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ApplySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_);
			return cb_applySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_;
		}

		/// <summary>
		/// Entry point Java reaches when applySettings runs on an object backed by a managed
		/// subclass. Every pointer argument is a JNI reference that is valid only for the length of
		/// this call.
		/// </summary>
		static void n_ApplySettings_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the managed subclass instance bound to the Java receiver. The
			// null-forgiving operator assumes a peer always exists, because Java can only reach
			// this callback through such an object.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument references owned by JNI, which frees them when the
			// call returns. GetObject gives null for a zero handle.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings; they check nothing at run time. A
			// null passed from Java therefore reaches ApplySettings as null, so an override that
			// dereferences its arguments throws.
			__this.ApplySettings (p0!, p1!);
		}

		/// <summary>
		/// Connector for ChangeOverlayAddedToView. The Z in its delegate type reflects the trailing
		/// boolean argument.
		/// </summary>
		static Delegate GetChangeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_ZHandler ()
		{
			if (cb_changeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z == null)
				cb_changeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_ChangeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z);
			return cb_changeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain bool, not as a JNI handle, so unlike the two object
		/// arguments it needs no GetObject conversion.
		/// </summary>
		static void n_ChangeOverlayAddedToView_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_module_ui_NativeDataCaptureView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.UI.NativeDataCaptureView> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The overlay and the view are passed as wrapped, null if Java passed null. The flag
			// is forwarded unchanged, so the override alone decides what true and false do.
			__this.ChangeOverlayAddedToView (p0!, p1!, p2);
		}

		/// <summary>
		/// Connector for CreateMode. Its delegate signature takes one object handle and returns
		/// one.
		/// </summary>
		static Delegate GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_);
			return cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// The returned IntPtr becomes the Java return value of createMode, so it must be a
		/// reference Java can use once this method exits.
		/// </summary>
		static IntPtr n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the Java object behind the mode the
			// override returns, or zero if it returns null. JNI releases that local reference
			// after Java receives it, and the managed peer stays alive.
			return JNIEnv.ToLocalJniHandle (__this.CreateMode (p0!));
		}

		/// <summary>
		/// Connector for CreateOverlay. It builds the same one-handle-in, one-handle-out delegate
		/// shape as CreateMode.
		/// </summary>
		static Delegate GetCreateOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Handler ()
		{
			if (cb_createOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ == null)
				cb_createOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_);
			return cb_createOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_;
		}

		/// <summary>
		/// Receives the capture mode as a handle. The override is expected to build an overlay for
		/// that mode.
		/// </summary>
		static IntPtr n_CreateOverlay_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The overlay comes back the same way as in n_CreateMode. A null return becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.CreateOverlay (p0!));
		}

		/// <summary>
		/// Connector for CreateRecommendedCameraSettings. Its delegate carries only the environment
		/// and the receiver, because the Java method takes no arguments.
		/// </summary>
		static Delegate GetCreateRecommendedCameraSettingsHandler ()
		{
			if (cb_createRecommendedCameraSettings == null)
				cb_createRecommendedCameraSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateRecommendedCameraSettings);
			return cb_createRecommendedCameraSettings;
		}

		/// <summary>
		/// Only the receiver needs wrapping here, because no argument handles are passed.
		/// </summary>
		static IntPtr n_CreateRecommendedCameraSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever camera settings object the override returns is handed to Java as a fresh
			// local reference, or as null when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.CreateRecommendedCameraSettings ());
		}

		/// <summary>
		/// Connector for CreateSettings. It uses the same no-argument, reference-returning delegate
		/// shape as the camera settings connector.
		/// </summary>
		static Delegate GetCreateSettingsHandler ()
		{
			if (cb_createSettings == null)
				cb_createSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSettings);
			return cb_createSettings;
		}

		/// <summary>
		/// Wraps the receiver, calls the override and returns its settings object through
		/// ToLocalJniHandle, the same way n_CreateRecommendedCameraSettings does.
		/// </summary>
		static IntPtr n_CreateSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateSettings ());
		}

		/// <summary>
		/// Connector for UpdateModeFromJson. It shares the two-handle, void delegate shape with
		/// ApplySettings and the other JSON update hooks.
		/// </summary>
		static Delegate GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Receives an existing capture mode and a JSON value as borrowed handles. The update is
		/// applied by the override, and nothing is returned to Java.
		/// </summary>
		static void n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both arguments may be null if Java passed null, because the ! operators do not
			// enforce non-null.
			__this.UpdateModeFromJson (p0!, p1!);
		}

		/// <summary>
		/// Connector for UpdateOverlayFromJson, cached in its own field like each of the other
		/// hooks.
		/// </summary>
		static Delegate GetUpdateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Same flow as n_UpdateModeFromJson, except that the first handle is wrapped as an overlay
		/// instead of a capture mode.
		/// </summary>
		static void n_UpdateOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The JSON value is passed to the override exactly as wrapped. Reading it is left
			// entirely to the override.
			__this.UpdateOverlayFromJson (p0!, p1!);
		}

		/// <summary>
		/// Connector for UpdateSettingsFromJson, the last of the nine hooks wired this way.
		/// </summary>
		static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Receives a settings object and a JSON value as borrowed handles. Any changes the
		/// override makes to the settings object through its Java peer are visible to the Java
		/// caller once this returns.
		/// </summary>
		static void n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The call returns nothing. An exception from the override is caught by the wrapper
			// that JNINativeWrapper built, not by this method.
			__this.UpdateSettingsFromJson (p0!, p1!);
		}

		#pragma warning restore 0169
	}
}
