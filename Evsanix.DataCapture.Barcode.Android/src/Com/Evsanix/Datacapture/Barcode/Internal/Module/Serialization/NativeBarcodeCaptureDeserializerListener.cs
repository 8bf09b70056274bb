/*
 * Lets managed code receive six callbacks from a Java class. Each callback carries three objects:
 * a deserializer, then one of a capture mode, an overlay or a settings object, then a JSON value,
 * and each comes in a started and a finished form. For each callback, the runtime first asks a
 * static Get…Handler method for a delegate, which is cached in a static field. Java then calls the
 * matching n_ method, which wraps the raw JNI handles as managed peers and calls the abstract
 * method that a subclass overrides. All instances share the static peer-member table and the six
 * cached delegates.
 */
using System;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Barcode.Internal.Module.UI;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCaptureDeserializerListener : global::Java.Lang.Object {
		/// <summary>
		/// One table for the whole type, keyed by the JNI class name and the managed type. Every
		/// handle, constructor lookup and peer-type query below goes through it, so the name string
		/// must match the Java class exactly or the class lookup fails at first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializerListener", typeof (NativeBarcodeCaptureDeserializerListener));

		/// <summary>
		/// Raw JNI class handle for the Java class behind this type. It hides the base class's
		/// member of the same name, so code in this type gets this class rather than
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to find constructors and methods. Returning the
		/// shared table makes every instance resolve against this class's JNI name instead of the
		/// base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding level stands for. The base class compares them against the runtime type of
		/// an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the peer table, which is this abstract class itself. A
		/// subclass instance therefore has a runtime type that differs from this threshold.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one. The transfer
		/// argument states whether the wrapper takes over the passed reference or leaves it with
		/// the caller. Because the class is abstract, only subclasses can call this.
		/// </summary>
		protected NativeBarcodeCaptureDeserializerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/constructor[@name='NativeBarcodeCaptureDeserializerListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureDeserializerListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here.
			// It is non-zero only if a peer was already attached during base construction. In that
			// case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the Java instance takes three steps, and they must run in this order:
			// reserve the object, attach its handle to this managed peer, then run the Java
			// no-argument constructor.
			try {
				JniObjectReference o;
				// Passing GetType() rather than this abstract type means the Java object is
				// created for the concrete subclass. Callbacks on it then reach the subclass's
				// overrides.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this peer, which takes
				// ownership of it. The reference must not be used or deleted by anyone else
				// afterwards.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs the Java "()V" constructor on the object that is already attached. Any
				// Java code that calls back into managed code during construction then finds this
				// peer through its handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the "mode finished" callback. It stays null until the runtime first
		/// asks for the handler, then holds one delegate for the rest of the process.
		/// </summary>
		static Delegate cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Found only by the name string in the Register attribute on
		/// OnModeDeserializationFinished, which is why the unused-member warning is switched off
		/// around it. It builds the delegate only on the first call and returns the cached one on
		/// later calls.
		/// </summary>
		static Delegate GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnModeDeserializationFinished so that
			// exceptions thrown in managed code are handled before control returns to Java. The
			// cast fixes the native shape: environment pointer, receiver, three object references,
			// and void return.
			if (cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			// Returning the same cached instance keeps the delegate reachable through the static
			// field. This matters because native code holds a pointer to it.
			return cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java calls this directly. jnienv is the calling thread's JNI environment, native__this
		/// is the Java receiver, and native_p0 to native_p2 are the three Java arguments as raw
		/// references.
		/// </summary>
		static void n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Looks up the managed peer that owns the Java receiver, or creates one for it.
			// DoNotTransfer is used because the references belong to the JNI call frame, so the
			// wrapper must not release them.
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument is wrapped the same way, and the order must match the Java signature:
			// deserializer, then capture mode, then JSON value. A Java null arrives as IntPtr.Zero
			// and is passed on as a null argument.
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			// This virtual call reaches the subclass's override. For example, a Java call with (d,
			// m, j) becomes OnModeDeserializationFinished(d', m', j'), where each primed value is
			// the managed wrapper of the matching handle.
			__this.OnModeDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the "mode started" callback. It is filled on the first handler
		/// request and then reused, exactly like the "finished" cache above.
		/// </summary>
		static Delegate cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnModeDeserializationStarted. If it were renamed
		/// without updating that string, the runtime could not bind the Java method to managed
		/// code.
		/// </summary>
		static Delegate GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Receives the same three argument kinds as the "mode finished" callback and unwraps them
		/// the same way. Only the abstract method it dispatches to is different.
		/// </summary>
		static void n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's OnModeDeserializationStarted, with every argument
			// already converted to its managed wrapper type.
			__this.OnModeDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the "overlay finished" callback. Its second argument is an overlay
		/// object rather than a capture mode.
		/// </summary>
		static Delegate cb_onOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate, then returns it. The Register attribute on
		/// OnOverlayDeserializationFinished refers to this method by its exact name.
		/// </summary>
		static Delegate GetOnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Same native shape as the mode callbacks, three references and void. Because of that, the
		/// cast in the handler is the same even though the second Java parameter has a different
		/// type.
		/// </summary>
		static void n_OnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as NativeBarcodeCaptureOverlay, matching the
			// ui-package type in the registered Java signature. Wrapping it as a capture mode here
			// would not agree with the object Java passes.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's OnOverlayDeserializationFinished with the deserializer, overlay
			// and JSON value, in that order.
			__this.OnOverlayDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the "overlay started" callback. It is set on the first request and
		/// kept from then on.
		/// </summary>
		static Delegate cb_onOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetOnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Unwraps the receiver and three arguments with DoNotTransfer, as the other callbacks do,
		/// so no reference handed in by Java is released here.
		/// </summary>
		static void n_OnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatches to OnOverlayDeserializationStarted, which is the started counterpart of
			// the overlay "finished" callback above.
			__this.OnOverlayDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the "settings finished" callback. Here the second argument is a
		/// settings object.
		/// </summary>
		static Delegate cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// A registered native method that Java reaches through the delegate built by the matching
		/// Get…Handler method. It performs no work of its own beyond converting handles and calling
		/// the abstract method.
		/// </summary>
		static void n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as NativeBarcodeCaptureSettings from the capture
			// package. This type must match the one named in the Register signature of
			// OnSettingsDeserializationFinished.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnSettingsDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the "settings started" callback, the last of the six. Like the
		/// others, it is filled on the first handler request.
		/// </summary>
		static Delegate cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		static Delegate GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// For example, Java calling onSettingsDeserializationStarted(d, s, j) arrives here as
		/// three handles. Each handle is turned into its managed wrapper before the call is
		/// dispatched.
		/// </summary>
		static void n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			NativeBarcodeCaptureDeserializerListener __this = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NativeBarcodeCaptureDeserializer p0 = global::Java.Lang.Object.GetObject<NativeBarcodeCaptureDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's OnSettingsDeserializationStarted. Any exception it throws is
			// handled by the wrapper built in GetOnSettingsDeserializationStarted…Handler.
			__this.OnSettingsDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onModeDeserializationFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onModeDeserializationStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCapture'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCapture;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCapture_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCapture p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onOverlayDeserializationFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.ui.NativeBarcodeCaptureOverlay'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnOverlayDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onOverlayDeserializationStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.ui.NativeBarcodeCaptureOverlay'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/ui/NativeBarcodeCaptureOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_ui_NativeBarcodeCaptureOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnOverlayDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.UI.NativeBarcodeCaptureOverlay p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onSettingsDeserializationFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.serialization']/class[@name='NativeBarcodeCaptureDeserializerListener']/method[@name='onSettingsDeserializationStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.module.serialization.NativeBarcodeCaptureDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.internal.module.capture.NativeBarcodeCaptureSettings'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/internal/module/serialization/NativeBarcodeCaptureDeserializer;Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_internal_module_serialization_NativeBarcodeCaptureDeserializer_Lcom_evsanix_datacapture_barcode_internal_module_capture_NativeBarcodeCaptureSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Serialization.NativeBarcodeCaptureDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

	}
}
