/*
 * Exposes a Java listener class to .NET as an abstract base type, so managed code can receive
 * eight callbacks from Java in started/finished pairs for four kinds of object: advanced overlay,
 * basic overlay, mode and settings. Each callback has three parts: a cached delegate field, a
 * connector method named in its Register attribute that builds the delegate on first request, and
 * a static marshal method that turns raw JNI handles into managed wrappers and calls the abstract
 * override. The static _members table, keyed by the Java class name, is shared by every instance
 * and backs the class handle, the threshold properties and construction. A concrete subclass must
 * implement all eight callbacks, because the class gives none of them a body.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization {
	/// <summary>
	/// Register binds this type to the Java class with the given JNI name. DoNotGenerateAcw=true
	/// tells the Android build not to emit a Java callable wrapper for this type, so the named Java
	/// class must exist on its own. A managed subclass without that flag gets its own wrapper, and
	/// that wrapper is how Java code reaches the subclass's overrides.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingDeserializerListener : global::Java.Lang.Object {
		/// <summary>
		/// _members pairs the JNI class name with this managed type, and every member below reads
		/// from it to get the Java class reference and to perform constructor calls. A typo in the
		/// class name here is not caught at build time; it fails only when JNI first tries to
		/// resolve the class at runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener", typeof (NativeBarcodeTrackingDeserializerListener));

		/// <summary>
		/// Returns the raw JNI handle of the Java class. The new modifier hides the base class's
		/// member of the same name, so code that refers to this type gets this class's handle
		/// rather than java.lang.Object's. The handle belongs to the shared _members entry, so
		/// callers should only read it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members, so the base-class machinery that creates and calls this
		/// instance resolves members against this Java class rather than against java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type at which this
		/// binding sits in the hierarchy. The runtime compares them with an instance's actual type
		/// to tell a plain binding instance apart from a managed subclass. Both read _members, so
		/// they always describe the same class as the rest of this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type that _members was built with, which is this abstract class, not
		/// the runtime subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it must wrap a Java object that already exists,
		/// for example when the Java side created the listener first. The transfer argument states
		/// whether the new wrapper takes ownership of javaReference. Subclasses need a constructor
		/// with this signature for that activation to work.
		/// </summary>
		protected NativeBarcodeTrackingDeserializerListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register maps this constructor to the Java no-argument constructor with signature ()V.
		/// The base call passes a zero handle with DoNotTransfer, so the wrapper is unbound until
		/// the body below either finds a handle already set or creates a Java object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingDeserializerListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime is activating a managed peer for a Java
			// object that exists already. Creating a second Java instance at that point would
			// leave two Java objects for one wrapper, so the constructor returns without doing
			// anything more.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() instead of this class lets the Java object be created from the
			// concrete managed subclass's own Java class, whose wrapper forwards calls to the
			// overrides. If this class were used instead, the Java object would have no route back
			// to the overrides. The null argument means the ()V constructor takes no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper. The wrapper keeps
			// its own lasting reference to the object and releases the local one, so the object
			// remains usable after the current JNI frame ends.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object that StartCreateInstance allocated. The
			// three calls must stay in this order: the object is allocated first, SetHandle then
			// binds it to this wrapper, and only after that can the constructor be invoked on it.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate that Java's native method onAdvancedOverlayDeserializationFinished is
		/// bound to. It stays null until the connector below is first asked for it, and from then
		/// on the same delegate is returned on every request.
		/// </summary>
		static Delegate? cb_onAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// This is the connector named as the third argument of the Register attribute on
		/// OnAdvancedOverlayDeserializationFinished. The runtime looks it up by that name when it
		/// registers native methods for a subclass, so renaming it without updating the attribute
		/// breaks the callback. Nothing in the C# code calls it or the marshal method directly,
		/// which is why compiler warning 0169 is muted around the pair.
		/// </summary>
		static Delegate GetOnAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// The cast to _JniMarshal_PPLLL_V gives the delegate a signature that must match
			// n_OnAdvancedOverlayDeserializationFinished exactly: the JNI environment, the Java
			// this, one handle for each of the three Java parameters, and no return value.
			// JNINativeWrapper.CreateDelegate wraps the method so that a managed exception thrown
			// during the callback is handled at the JNI boundary.
			if (cb_onAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			// Keeping the delegate in a static field also keeps it reachable. The garbage
			// collector therefore cannot reclaim it while Java still holds a native method that
			// points at it.
			return cb_onAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// This is the entry point Java reaches through the registered native method. Every
		/// argument arrives as a raw JNI handle that is valid only for the duration of this call,
		/// and each handle is turned into a managed object before the abstract override runs.
		/// </summary>
		static void n_OnAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// __this resolves to the managed subclass instance that is paired with the Java
			// object, and that instance's override is the one called below. DoNotTransfer leaves
			// the reference owned by the JNI frame.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The deserializer, the overlay and the JSON value are all wrapped without taking
			// ownership. If Java passes null, the handle is zero and GetObject returns null; the !
			// operator only silences the nullable warning, so the override receives null despite
			// its non-nullable parameter type.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Apart from the override it calls, this is the only line in which this handler
			// differs from the basic-overlay finished handler: here the second handle is wrapped
			// as NativeBarcodeTrackingAdvancedOverlay.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so it runs the subclass's override. An exception thrown there
			// is not caught in this method; it passes out to the wrapper that CreateDelegate
			// built.
			__this.OnAdvancedOverlayDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI descriptor lists three object parameters and a void return, which is why the
		/// marshal method takes three handles after jnienv and native__this and returns nothing.
		/// Changing a parameter type here requires matching changes to the descriptor, the marshal
		/// method and the connector name, which all encode the same signature.
		/// </summary>
		[Register ("onAdvancedOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnAdvancedOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnAdvancedOverlayDeserializationFinished (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onAdvancedOverlayDeserializationStarted and is filled on first
		/// use, like the finished field above. The started and finished callbacks keep separate
		/// fields and delegates even though their marshal signatures are identical.
		/// </summary>
		static Delegate? cb_onAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the started callback. Its name appears verbatim as the last argument of
		/// the Register attribute on OnAdvancedOverlayDeserializationStarted, which is how the
		/// runtime finds it.
		/// </summary>
		static Delegate GetOnAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// The cast again fixes the marshal signature, so a change to the parameter list of
			// n_OnAdvancedOverlayDeserializationStarted must be mirrored in the delegate type.
			if (cb_onAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the advanced-overlay started event. It wraps the same three argument
		/// types as the finished handler, so a listener can tell start from finish only by which
		/// override is invoked.
		/// </summary>
		static void n_OnAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The Java this resolves to the same managed instance for every callback on a given
			// Java object, so an override can keep its own state across the started and finished
			// calls.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnAdvancedOverlayDeserializationStarted. This class keeps no state
			// linking a started call to a finished call, so any pairing has to be tracked by the
			// subclass.
			__this.OnAdvancedOverlayDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same descriptor as the finished callback. Nothing in this class checks whether
		/// a started call is later followed by a finished call for the same overlay.
		/// </summary>
		[Register ("onAdvancedOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnAdvancedOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnAdvancedOverlayDeserializationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onBasicOverlayDeserializationFinished. Each of the eight
		/// callbacks has its own static field, so caching one delegate has no effect on the others.
		/// </summary>
		static Delegate? cb_onBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the basic-overlay finished callback. The runtime uses its name from the
		/// Register attribute below, so that attribute and this method name must stay identical.
		/// </summary>
		static Delegate GetOnBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// The delegate is built only once per process. Later registrations of any subclass
			// reuse it, because the marshal method is static and finds the right instance through
			// native__this.
			if (cb_onBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// This handler matches the advanced-overlay finished handler except that the second handle
		/// refers to a basic overlay.
		/// </summary>
		static void n_OnBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second handle is wrapped as NativeBarcodeTrackingBasicOverlay. This is the type
			// that separates this pair of callbacks from the advanced-overlay pair.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnBasicOverlayDeserializationFinished with the deserializer, the basic
			// overlay and the JSON value, in the same order as the Java parameters.
			__this.OnBasicOverlayDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor's middle parameter names the basic overlay class. The method name in the
		/// first argument is the name that Java calls, so it must match the Java listener exactly.
		/// </summary>
		[Register ("onBasicOverlayDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnBasicOverlayDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnBasicOverlayDeserializationFinished (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onBasicOverlayDeserializationStarted. It is filled on first use
		/// and kept for the lifetime of the process.
		/// </summary>
		static Delegate? cb_onBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the basic-overlay started callback. It is referenced only by name from the
		/// Register attribute on OnBasicOverlayDeserializationStarted.
		/// </summary>
		static Delegate GetOnBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the basic-overlay started event. Its argument handling is the same as
		/// in the other handlers, and only the overlay type and the override it calls differ.
		/// </summary>
		static void n_OnBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The overlay handle is wrapped as NativeBarcodeTrackingBasicOverlay, the same as in
			// the basic finished handler, so both callbacks in this pair see the same wrapper type
			// for the same Java object.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnBasicOverlayDeserializationStarted. A null handle from Java reaches
			// the override as null, as described for the advanced-overlay handler.
			__this.OnBasicOverlayDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor is identical to the basic finished callback's. The two registrations are
		/// told apart only by their Java method names.
		/// </summary>
		[Register ("onBasicOverlayDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnBasicOverlayDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnBasicOverlayDeserializationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onModeDeserializationFinished. In this pair the second Java
		/// parameter is NativeBarcodeTracking from the Capture namespace rather than an overlay.
		/// </summary>
		static Delegate? cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the mode finished callback. Its name embeds the full parameter signature,
		/// so any change to the signature changes the name that the Register attribute must carry.
		/// </summary>
		static Delegate GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the mode finished event. The middle handle refers to a
		/// NativeBarcodeTracking object, and the other two handles are treated exactly as in the
		/// overlay handlers.
		/// </summary>
		static void n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second handle is wrapped as NativeBarcodeTracking. This is the only type
			// difference from the overlay handlers.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnModeDeserializationFinished on the subclass instance resolved from
			// native__this.
			__this.OnModeDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor's middle entry names
		/// com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking.
		/// It must stay consistent with the managed type used in the marshal method, or the JNI
		/// signature and the managed wrapping will disagree.
		/// </summary>
		[Register ("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationFinished (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onModeDeserializationStarted. It is lazily created and is
		/// separate from the finished field above.
		/// </summary>
		static Delegate? cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the mode started callback. It follows the same first-call caching as the
		/// other connectors.
		/// </summary>
		static Delegate GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the mode started event. It has the same argument types as the mode
		/// finished handler.
		/// </summary>
		static void n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the second handle as NativeBarcodeTracking without taking ownership, so the
			// Java side keeps control of that object's lifetime.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnModeDeserializationStarted. Because the start and finish callbacks
			// of each pair share argument types, an override can compare the object it receives in
			// each call to match the two calls up.
			__this.OnModeDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same descriptor as the mode finished callback. The Register name in the first argument
		/// decides which of the two overrides Java reaches.
		/// </summary>
		[Register ("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnModeDeserializationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onSettingsDeserializationFinished. In this last pair the second
		/// parameter is NativeBarcodeTrackingSettings.
		/// </summary>
		static Delegate? cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the settings finished callback. It is named in the Register attribute on
		/// OnSettingsDeserializationFinished.
		/// </summary>
		static Delegate GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the settings finished event. The conversion and dispatch steps match
		/// the other seven handlers.
		/// </summary>
		static void n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The second handle is wrapped as NativeBarcodeTrackingSettings from the Capture
			// namespace.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnSettingsDeserializationFinished; the JSON value in p2 is passed as
			// the third argument.
			__this.OnSettingsDeserializationFinished (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor's middle entry names the settings class. All eight descriptors share the
		/// deserializer as their first parameter and the JSON value as their last, and they differ
		/// only in the middle entry.
		/// </summary>
		[Register ("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationFinished (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

		/// <summary>
		/// Holds the delegate for onSettingsDeserializationStarted, the last of the eight cached
		/// callback delegates.
		/// </summary>
		static Delegate? cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the settings started callback. It is built and cached on first request,
		/// like every other connector in this class.
		/// </summary>
		static Delegate GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Marshal method for the settings started event. It converts the three handles and calls
		/// the abstract override.
		/// </summary>
		static void n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the settings handle as NativeBarcodeTrackingSettings, the same type used by
			// the settings finished handler.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to OnSettingsDeserializationStarted. As in every handler, the override
			// runs on the thread that made the JNI call.
			__this.OnSettingsDeserializationStarted (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Final registration: the descriptor and connector name must match those of the marshal
		/// method above, and every concrete subclass must override this method along with the other
		/// seven.
		/// </summary>
		[Register ("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializer_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract void OnSettingsDeserializationStarted (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer p0, Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings p1, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

	}
}
