/*
 * Lets a managed subclass implement a Java abstract type that builds barcode capture objects,
 * their overlays and their settings from JSON values, and later updates existing ones. Each
 * abstract member is tied by its Register attribute to a Java method signature and to a connector
 * method. When a managed subclass is registered, the runtime asks each connector for a delegate,
 * and Java calls then arrive in the matching n_ method. That method finds the managed peer of the
 * Java object, wraps each argument handle as a managed object, calls the abstract member, and
 * returns any result to Java as a local JNI reference. One shared static peer-members object
 * supplies the class handle, the constructor calls and the runtime type lookups.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is generated for this type, so the
	/// Java class named here must already exist in the Java code.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCaptureDeserializer : global::Java.Lang.Object {
		/// <summary>
		/// Binds the JNI class path to this managed type. The class handle, the constructor calls
		/// and the threshold lookups below all go through this one static instance, so the path
		/// must match the Java class exactly or the class lookup fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer", typeof (NativeBarcodeCaptureDeserializer));

		/// <summary>
		/// Each cb_ field caches the delegate built by one connector method. The fields start null
		/// and are filled on the first request, so later requests return the same delegate, and the
		/// static field keeps it reachable while native code holds it.
		/// </summary>
		static Delegate cb_getHelper;
		static Delegate cb_setHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_;
		static Delegate cb_getWarnings;
		static Delegate cb_barcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate cb_barcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate cb_setListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_;
		static Delegate cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate cb_updateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate cb_updateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		static Delegate cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;

		/// <summary>
		/// Maps to the Java getHelper/setHelper pair. Each accessor names its own connector, so a
		/// managed override receives both Java reads and Java writes.
		/// </summary>
		public abstract NativeBarcodeCaptureDeserializerHelper Helper {
			[Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;", "GetGetHelperHandler")] get;
			[Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_Handler")] set;
		}

		/// <summary>
		/// The Java signature returns java.util.ArrayList while the managed side exposes
		/// IList&lt;string&gt;; n_GetWarnings converts the list at the boundary.
		/// </summary>
		public abstract IList<string> Warnings {
			[Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")] get;
		}

		/// <summary>
		/// Takes a NativeDataCaptureContext and a JSON value and returns a NativeBarcodeCapture.
		/// The JNI descriptor in the attribute is what the runtime uses to register the native
		/// method, so it must stay in step with the parameter and return types.
		/// </summary>
		[Register ("barcodeCaptureFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetBarcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCapture BarcodeCaptureFromJson (NativeDataCaptureContext p0, NativeJsonValue p1);

		/// <summary>
		/// Takes an existing NativeBarcodeCapture plus a JSON value and returns a
		/// NativeBarcodeCaptureOverlay, so a capture object has to exist before this can be called.
		/// </summary>
		[Register ("barcodeCaptureOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCaptureOverlay BarcodeCaptureOverlayFromJson (NativeBarcodeCapture p0, NativeJsonValue p1);

		/// <summary>
		/// Void Java method with a single listener argument; its handler uses an Action delegate
		/// because nothing is returned to Java.
		/// </summary>
		[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_Handler")]
		public abstract void SetListener (NativeBarcodeCaptureDeserializerListener p0);

		/// <summary>
		/// The only builder here that takes just a JSON value, with no capture, context or existing
		/// object.
		/// </summary>
		[Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCaptureSettings SettingsFromJson (NativeJsonValue p0);

		/// <summary>
		/// Takes an existing capture and a JSON value and returns a NativeBarcodeCapture; the
		/// signature alone does not say whether that is the same object.
		/// </summary>
		[Register ("updateBarcodeCaptureFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;", "GetUpdateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCapture UpdateBarcodeCaptureFromJson (NativeBarcodeCapture p0, NativeJsonValue p1);

		/// <summary>
		/// Same shape as the capture update, but for an existing overlay and returning a
		/// NativeBarcodeCaptureOverlay.
		/// </summary>
		[Register ("updateBarcodeCaptureOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;", "GetUpdateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCaptureOverlay UpdateBarcodeCaptureOverlayFromJson (NativeBarcodeCaptureOverlay p0, NativeJsonValue p1);

		/// <summary>
		/// Same shape again, for an existing settings object and returning
		/// NativeBarcodeCaptureSettings.
		/// </summary>
		[Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract NativeBarcodeCaptureSettings UpdateSettingsFromJson (NativeBarcodeCaptureSettings p0, NativeJsonValue p1);

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through _members; it is internal so other
		/// binding code in this assembly can pass it to JNI calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static so that instance calls made through the base class resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
		/// managed type this binding stands for. The runtime uses them to tell an instance of this
		/// exact type from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that was registered with _members, which is this class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// the new wrapper takes over the reference it is given.
		/// </summary>
		protected NativeBarcodeCaptureDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Maps to the Java no-argument constructor, whose JNI descriptor is "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureDeserializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer already has a Java object, so returning here
			// avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The new Java object is created for the runtime type from GetType(), so a managed
				// subclass gets an instance of its own Java class rather than of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference returned above to this peer, so it
				// must not be released separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java "()V" constructor on the new object. This has to come after
				// SetHandle because the call acts on this peer's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Connector named in the getter's Register attribute. JNINativeWrapper.CreateDelegate
		/// wraps n_GetHelper so a managed exception goes through the runtime's handling instead of
		/// passing straight into native code.
		/// </summary>
		static Delegate GetGetHelperHandler ()
		{
			if (cb_getHelper == null)
				cb_getHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelper);
			return cb_getHelper;
		}

		/// <summary>
		/// jnienv and native__this come from JNI. GetObject with DoNotTransfer finds or makes the
		/// managed peer without taking over the caller's reference, and the Helper value goes back
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetHelper (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Helper);
		}

		/// <summary>
		/// Uses an Action of three handles (environment, this, argument) because setHelper returns
		/// void.
		/// </summary>
		static Delegate GetSetHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_Handler ()
		{
			if (cb_setHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_ == null)
				cb_setHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_);
			return cb_setHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_;
		}

		/// <summary>
		/// Wraps the argument handle without taking it over and assigns it through the abstract
		/// setter; nothing is returned to Java.
		/// </summary>
		static void n_SetHelper_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerHelper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Helper = p0;
		}

		/// <summary>
		/// Connector for the Warnings getter, built once and then reused like the others.
		/// </summary>
		static Delegate GetGetWarningsHandler ()
		{
			if (cb_getWarnings == null)
				cb_getWarnings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWarnings);
			return cb_getWarnings;
		}

		/// <summary>
		/// JavaList&lt;string&gt;.ToLocalJniHandle turns the managed IList&lt;string&gt; into a
		/// Java list handle, which matches the ArrayList return type in the JNI signature.
		/// </summary>
		static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.Warnings);
		}

		/// <summary>
		/// The Func has five handles: the environment, this, the context argument, the JSON
		/// argument, and the returned capture handle.
		/// </summary>
		static Delegate GetBarcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_barcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_barcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BarcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_barcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Wraps the context and the JSON value without taking over their references. They are
		/// passed as p0 and p1 in the same order as the Java parameters, and the resulting capture
		/// goes back as a local reference.
		/// </summary>
		static IntPtr n_BarcodeCaptureFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BarcodeCaptureFromJson (p0, p1));
		}

		/// <summary>
		/// Connector for the overlay builder; it has the same five-handle shape as the capture
		/// builder.
		/// </summary>
		static Delegate GetBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_barcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_barcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_barcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// The capture argument is wrapped as a NativeBarcodeCapture peer before the call, so the
		/// managed override gets a typed object instead of a raw handle.
		/// </summary>
		static IntPtr n_BarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BarcodeCaptureOverlayFromJson (p0, p1));
		}

		/// <summary>
		/// Connector for setListener; it uses an Action because the Java method is void.
		/// </summary>
		static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_Handler ()
		{
			if (cb_setListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_ == null)
				cb_setListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_);
			return cb_setListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_;
		}

		/// <summary>
		/// Wraps the listener handle as a NativeBarcodeCaptureDeserializerListener and passes it
		/// on; nothing is returned to Java.
		/// </summary>
		static void n_SetListener_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}

		/// <summary>
		/// The Func has four handles here: the environment, this, the one JSON argument, and the
		/// returned settings handle.
		/// </summary>
		static Delegate GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Wraps the JSON value, calls SettingsFromJson, and returns the new settings object to
		/// Java as a local reference.
		/// </summary>
		static IntPtr n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SettingsFromJson (p0));
		}

		/// <summary>
		/// Connector for updating an existing capture; it has the same five-handle shape as the
		/// builder methods.
		/// </summary>
		static Delegate GetUpdateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// The existing capture and the JSON value are both wrapped without ownership transfer.
		/// Whatever capture the override returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_UpdateBarcodeCaptureFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateBarcodeCaptureFromJson (p0, p1));
		}

		/// <summary>
		/// Connector for updating an existing overlay; it is built on first request and reused
		/// after that.
		/// </summary>
		static Delegate GetUpdateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// The existing overlay is wrapped as a NativeBarcodeCaptureOverlay peer, and the overlay
		/// returned by the override is sent back to Java as a local reference.
		/// </summary>
		static IntPtr n_UpdateBarcodeCaptureOverlayFromJson_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateBarcodeCaptureOverlayFromJson (p0, p1));
		}

		/// <summary>
		/// Connector for updating an existing settings object; it follows the same caching pattern
		/// as every connector above.
		/// </summary>
		static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Wraps the existing settings and the JSON value, calls UpdateSettingsFromJson, and
		/// returns the resulting settings handle to Java.
		/// </summary>
		static IntPtr n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateSettingsFromJson (p0, p1));
		}

	}
}
