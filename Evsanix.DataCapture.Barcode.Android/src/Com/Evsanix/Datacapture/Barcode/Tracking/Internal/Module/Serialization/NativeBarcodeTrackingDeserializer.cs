/*
 * Lets .NET code call and subclass an abstract Java class whose members build barcode tracking
 * objects, their settings and their basic and advanced overlays from JSON values, or apply JSON to
 * ones that already exist, and which also carries a helper, a listener and a list of warning
 * strings. Calls from managed code into Java go through one shared JniPeerMembers table, which the
 * constructor and the static Create factory both use. Calls in the other direction are set up per
 * member. Each abstract member has a cached delegate, a handler getter named in its Register
 * attribute, and a static n_ method. When Java calls that member on an object whose class is a
 * managed subclass, the n_ method finds the managed peer and wraps each JNI argument. It then
 * calls the subclass override and returns any result to Java as a new local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingDeserializer : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java class named in the Register attribute above, built once when
		/// the type is first used. The class name string here must match that attribute. Every
		/// class handle, every managed type and every Java call made from managed code in this
		/// class is resolved through this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer", typeof (NativeBarcodeTrackingDeserializer));

		/// <summary>
		/// JNI handle of the bound Java class, read from the shared table on each access rather
		/// than stored in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class the shared table, so instance calls made through
		/// the base resolve their methods against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports to the base class the Java class this wrapper is bound to. It reads the same
		/// handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Because the table was built with typeof(NativeBarcodeTrackingDeserializer), this always
		/// names the bound type itself, even when the object at hand is an instance of a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, given its JNI reference. The transfer argument
		/// decides whether the wrapper takes that reference over or leaves it with whoever passed
		/// it in. The body adds nothing beyond the base constructor.
		/// </summary>
		protected NativeBarcodeTrackingDeserializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/constructor[@name='NativeBarcodeTrackingDeserializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingDeserializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor. The same key is passed to both
			// the start and the finish of creation below, so the two steps refer to the same
			// constructor.
			const string __id = "()V";

			// If this object is already attached to a Java instance, construction stops here. That
			// keeps the existing handle and avoids making a second Java object for the same
			// managed peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type of this, not the bound class, so an instance of a managed
			// subclass is created as that subclass's own Java class, whose native methods lead
			// back to the overrides below. The result holds a local reference to the new Java
			// object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Attaches the reference before FinishCreateInstance runs. If Java code calls an
			// overridden method during that step, the n_ callbacks below can already find this
			// managed peer. TransferLocalRef hands the local reference to the wrapper, so nothing
			// else has to delete it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation through the "()V" constructor on the attached instance. It passes
			// null for the arguments because the constructor takes none.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for Java's getHelper, null until GetGetHelperHandler first runs. It is static,
		/// so every instance and subclass shares one delegate.
		/// </summary>
		static Delegate? cb_getHelper;
		/// <summary>
		/// This is the getter whose name appears in the Register attribute on Helper. When Java
		/// native methods are registered for a managed subclass, it supplies the delegate that
		/// Java's getHelper is bound to.
		/// </summary>
		static Delegate GetGetHelperHandler ()
		{
			// Built on the first request and reused afterwards, so later requests do not wrap
			// n_GetHelper again.
			if (cb_getHelper == null)
				cb_getHelper = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHelper);
			return cb_getHelper;
		}

		/// <summary>
		/// Entry point when Java calls getHelper on a managed subclass instance. jnienv and
		/// native__this come from JNI, and the IntPtr returned is the object reference Java
		/// receives as the result.
		/// </summary>
		static IntPtr n_GetHelper (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call, so the wrapper is
			// looked up without taking the reference over. The ! asserts that an object reaching
			// this callback has a managed peer.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass getter and turns its managed result into a new local reference,
			// which is what JNI expects from a native method that returns an object.
			return JNIEnv.ToLocalJniHandle (__this.Helper);
		}

		/// <summary>
		/// Delegate for Java's setHelper. The long suffix spells out the Java parameter type, which
		/// keeps this callback apart from any overload with different parameters.
		/// </summary>
		static Delegate? cb_setHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_;
		/// <summary>
		/// The Register attribute on the set accessor, not the one on the property, names this
		/// getter. That binds only the setter to Java's setHelper.
		/// </summary>
		static Delegate GetSetHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_Handler ()
		{
			// Follows the same lazy rule as cb_getHelper: n_SetHelper is wrapped once and the
			// delegate is cached for later registrations.
			if (cb_setHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_ == null)
				cb_setHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_);
			return cb_setHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_;
		}

		/// <summary>
		/// Entry point for Java's setHelper. The helper arrives as native_p0 and is passed to the
		/// overridden setter, and the method returns nothing to Java.
		/// </summary>
		static void n_SetHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The helper reference is also only borrowed from the JNI call, so it is wrapped with
			// DoNotTransfer. The variable stays nullable to match the Helper property type.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper> (native_p0, JniHandleOwnership.DoNotTransfer);
			// What happens to the value is decided entirely by the subclass setter, because this
			// abstract class keeps no helper field of its own.
			__this.Helper = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='getHelper' and count(parameter)=0]"
		[Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;", "GetGetHelperHandler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerHelper? Helper { get; [Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerHelper_Handler")] set; }

		/// <summary>
		/// Delegate for Java's getWarnings, built on first use in the same way as the other
		/// callbacks.
		/// </summary>
		static Delegate? cb_getWarnings;
		/// <summary>
		/// This getter is named in the Register attribute on Warnings, which has no setter, so it
		/// is the only Java binding that property gets.
		/// </summary>
		static Delegate GetGetWarningsHandler ()
		{
			// Wraps n_GetWarnings once and caches the delegate.
			if (cb_getWarnings == null)
				cb_getWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWarnings);
			return cb_getWarnings;
		}

		/// <summary>
		/// Java declares getWarnings to return java.util.ArrayList, while the managed property is
		/// IList&lt;string&gt;. This callback joins the two.
		/// </summary>
		static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed this reference, looked up in the same way as in the helper callbacks.
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses JavaList<string>.ToLocalJniHandle rather than JNIEnv.ToLocalJniHandle because
			// the value is a managed list of strings, not a Java object wrapper. That helper
			// produces the Java list reference returned to the caller.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Warnings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='getWarnings' and count(parameter)=0]"
		[Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")]
		public abstract global::System.Collections.Generic.IList<string>? Warnings { get; }

		/// <summary>
		/// Delegate for barcodeTrackingAdvancedOverlayFromJson. The name carries both Java
		/// parameter types in order: the tracking object first and the JSON value second.
		/// </summary>
		static Delegate? cb_barcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on BarcodeTrackingAdvancedOverlayFromJson, whose Java
		/// signature returns NativeBarcodeTrackingAdvancedOverlay.
		/// </summary>
		static Delegate GetBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			// Built lazily from the n_ method below and then reused.
			if (cb_barcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_barcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_barcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java passes the tracking object as native_p0 and the JSON value as native_p1, in the
		/// order of the Java parameters. The overlay the override returns becomes the IntPtr
		/// result.
		/// </summary>
		static IntPtr n_BarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first argument is wrapped as NativeBarcodeTracking without taking its reference,
			// because it belongs to the JNI call.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is wrapped as the JSON value in the same way.
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The subclass override does the actual deserializing. This line only converts its
			// result to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeTrackingAdvancedOverlayFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='barcodeTrackingAdvancedOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("barcodeTrackingAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay? BarcodeTrackingAdvancedOverlayFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		/// <summary>
		/// Delegate for barcodeTrackingBasicOverlayFromJson. Its parameters are the same as for the
		/// advanced overlay, but it needs its own field because its Register signature returns a
		/// different class, NativeBarcodeTrackingBasicOverlay.
		/// </summary>
		static Delegate? cb_barcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on BarcodeTrackingBasicOverlayFromJson.
		/// </summary>
		static Delegate GetBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_barcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_barcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_barcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Has the same shape as the advanced overlay callback: a tracking object plus JSON in, and
		/// a basic overlay reference out.
		/// </summary>
		static IntPtr n_BarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result comes from the basic overlay override. Mixing this up with the advanced
			// one would hand Java an object of the wrong declared class.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeTrackingBasicOverlayFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='barcodeTrackingBasicOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("barcodeTrackingBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? BarcodeTrackingBasicOverlayFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		/// <summary>
		/// Delegate for barcodeTrackingFromJson. Unlike the overlay builders, its first parameter
		/// is a data capture context rather than a tracking object.
		/// </summary>
		static Delegate? cb_barcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on BarcodeTrackingFromJson, whose Java signature returns
		/// NativeBarcodeTracking.
		/// </summary>
		static Delegate GetBarcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_barcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_barcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BarcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_barcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Turns a context plus JSON into a new tracking object through the subclass override.
		/// </summary>
		static IntPtr n_BarcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context argument is wrapped as NativeDataCaptureContext, and like every argument
			// here it is borrowed rather than taken over.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The tracking object the override returns goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeTrackingFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='barcodeTrackingFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("barcodeTrackingFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetBarcodeTrackingFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? BarcodeTrackingFromJson (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;", "")]
		public static unsafe Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer? Create ()
		{
			// The lookup key is the Java method name and its JNI signature joined by a dot. Here
			// that is "create", with no parameters and a NativeBarcodeTrackingDeserializer result.
			// The empty handler in its Register attribute means Java cannot route this static
			// method to a managed override.
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializer;";
			// The call is made on the Java class through the shared table, not on an instance, and
			// it passes null because create takes no arguments.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// TransferLocalRef lets the returned wrapper take over the local reference from the
			// call, so the caller does not delete it separately.
			return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for Java's setListener. Its suffix names the listener type that Java passes in.
		/// </summary>
		static Delegate? cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_;
		/// <summary>
		/// Named in the Register attribute on SetListener.
		/// </summary>
		static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_Handler ()
		{
			// Built once from the n_SetListener method below and cached.
			if (cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_ == null)
				cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_);
			return cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_;
		}

		/// <summary>
		/// Entry point for Java's setListener. It takes one listener argument and returns nothing
		/// to Java.
		/// </summary>
		static void n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is borrowed from the JNI call, so it is wrapped with
			// DoNotTransfer as a NativeBarcodeTrackingDeserializerListener.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// How the listener is stored or used is left entirely to the subclass override.
			__this.SetListener (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.serialization.NativeBarcodeTrackingDeserializerListener']]"
		[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/serialization/NativeBarcodeTrackingDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_serialization_NativeBarcodeTrackingDeserializerListener_Handler")]
		public abstract void SetListener (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializerListener? p0);

		/// <summary>
		/// Delegate for settingsFromJson. Unlike the object builders, it takes only the JSON value,
		/// with no context or existing object.
		/// </summary>
		static Delegate? cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on SettingsFromJson, whose Java signature returns
		/// NativeBarcodeTrackingSettings.
		/// </summary>
		static Delegate GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java passes the JSON value as native_p0, and the settings object the override builds
		/// comes back as the result.
		/// </summary>
		static IntPtr n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed JSON reference, wrapped without taking ownership.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The new settings object becomes a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.SettingsFromJson (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='settingsFromJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? SettingsFromJson (Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0);

		/// <summary>
		/// Delegate for updateBarcodeTrackingAdvancedOverlayFromJson. Its first parameter is an
		/// existing advanced overlay rather than a tracking object.
		/// </summary>
		static Delegate? cb_updateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on UpdateBarcodeTrackingAdvancedOverlayFromJson, whose
		/// Java signature both takes and returns NativeBarcodeTrackingAdvancedOverlay.
		/// </summary>
		static Delegate GetUpdateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Applies JSON to an existing overlay. Java passes the overlay as native_p0 and the JSON
		/// value as native_p1.
		/// </summary>
		static IntPtr n_UpdateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The overlay to update is wrapped as NativeBarcodeTrackingAdvancedOverlay, borrowed
			// from the JNI call.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Whatever overlay the override returns goes back to Java. The code does not require
			// it to be the same object as p0.
			return JNIEnv.ToLocalJniHandle (__this.UpdateBarcodeTrackingAdvancedOverlayFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='updateBarcodeTrackingAdvancedOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingAdvancedOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateBarcodeTrackingAdvancedOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingAdvancedOverlay;", "GetUpdateBarcodeTrackingAdvancedOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay? UpdateBarcodeTrackingAdvancedOverlayFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingAdvancedOverlay? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		/// <summary>
		/// Delegate for updateBarcodeTrackingBasicOverlayFromJson. It is the basic overlay
		/// counterpart of the field above.
		/// </summary>
		static Delegate? cb_updateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on UpdateBarcodeTrackingBasicOverlayFromJson.
		/// </summary>
		static Delegate GetUpdateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java passes an existing basic overlay and a JSON value, and receives a basic overlay
		/// back.
		/// </summary>
		static IntPtr n_UpdateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The overlay argument is wrapped as NativeBarcodeTrackingBasicOverlay. Using the
			// advanced type here would not match what Java passes.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned as a new local reference, whether or not it is the
			// overlay that was passed in.
			return JNIEnv.ToLocalJniHandle (__this.UpdateBarcodeTrackingBasicOverlayFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='updateBarcodeTrackingBasicOverlayFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateBarcodeTrackingBasicOverlayFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "GetUpdateBarcodeTrackingBasicOverlayFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? UpdateBarcodeTrackingBasicOverlayFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		/// <summary>
		/// Delegate for updateBarcodeTrackingFromJson. It updates a tracking object rather than
		/// building one from a context.
		/// </summary>
		static Delegate? cb_updateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on UpdateBarcodeTrackingFromJson, whose Java signature
		/// takes and returns NativeBarcodeTracking.
		/// </summary>
		static Delegate GetUpdateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java passes the existing tracking object and the JSON value, in that order.
		/// </summary>
		static IntPtr n_UpdateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tracking object is wrapped without taking over its reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The tracking object from the override becomes the result Java receives.
			return JNIEnv.ToLocalJniHandle (__this.UpdateBarcodeTrackingFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='updateBarcodeTrackingFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateBarcodeTrackingFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "GetUpdateBarcodeTrackingFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTracking_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? UpdateBarcodeTrackingFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

		/// <summary>
		/// Delegate for updateSettingsFromJson. It is the update counterpart of settingsFromJson
		/// and takes existing settings as its first argument.
		/// </summary>
		static Delegate? cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		/// <summary>
		/// Named in the Register attribute on UpdateSettingsFromJson, whose Java signature takes
		/// and returns NativeBarcodeTrackingSettings.
		/// </summary>
		static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// Java passes the existing settings as native_p0 and the JSON value as native_p1.
		/// </summary>
		static IntPtr n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Serialization.NativeBarcodeTrackingDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The settings argument is wrapped as NativeBarcodeTrackingSettings, borrowed from the
			// JNI call like the others.
			var p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Whatever settings object the override returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.UpdateSettingsFromJson (p0, p1));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.serialization']/class[@name='NativeBarcodeTrackingDeserializer']/method[@name='updateSettingsFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? UpdateSettingsFromJson (Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? p0, Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1);

	}
}
