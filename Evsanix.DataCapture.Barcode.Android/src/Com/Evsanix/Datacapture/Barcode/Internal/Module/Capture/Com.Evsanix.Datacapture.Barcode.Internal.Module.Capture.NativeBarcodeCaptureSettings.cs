/*
 * Binds an abstract Java class that holds barcode capture settings, so managed code can read and
 * change them through JNI. There are two call directions. Managed code usually gets a live
 * instance from the static Create, and its calls go through NativeBarcodeCaptureSettingsInvoker,
 * which forwards each member to the Java method named in its id string. Java calls into a managed
 * subclass through the static n_ callbacks, which the Get…Handler methods wrap in delegates on
 * first use. Both types share the same Java class name, and each keeps its own JniPeerMembers
 * table for method lookups.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeCaptureSettings : global::Java.Lang.Object {

		/// <summary>
		/// Caches JNI class and method lookups for this Java class. It is keyed by the JNI class
		/// name and tied to this managed type. Every static and instance call in this type resolves
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings", typeof (NativeBarcodeCaptureSettings));

		/// <summary>
		/// Raw JNI class handle for this Java class, taken from the cached peer type, so the
		/// lookups are not repeated on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared lookup table so the base Java.Lang.Object machinery resolves members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's class with this threshold class to tell whether it is
		/// exactly this bound type or a subclass defined elsewhere.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of the threshold class. The Invoker overrides it with its own type,
		/// so calls on an Invoker count as calls on the exact bound type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected NativeBarcodeCaptureSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/constructor[@name='NativeBarcodeCaptureSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeCaptureSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void return.
			const string __id = "()V";
			// A non-zero handle here means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object must be skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Starts creating the Java object for the runtime type of this, not for this declared
			// abstract type, so a subclass gets its own Java peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the local reference it has just received, so that
			// reference is not left dangling once the call returns.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the new object. It comes after SetHandle, so the
			// managed peer is already linked if the constructor calls back into overridden
			// members.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach the managed getter. It stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getCodeDuplicateFilterMillis;
		/// <summary>
		/// Named as the connector in the Register attribute on the CodeDuplicateFilterMillis
		/// getter. It creates the delegate once and returns the cached instance on every later
		/// call.
		/// </summary>
		static Delegate GetGetCodeDuplicateFilterMillisHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the callback so a managed exception is not
			// thrown straight across the JNI boundary. The _JniMarshal_PP_I shape takes the two
			// JNI pointers and returns an int.
			if (cb_getCodeDuplicateFilterMillis == null)
				cb_getCodeDuplicateFilterMillis = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCodeDuplicateFilterMillis));
			return cb_getCodeDuplicateFilterMillis;
		}

		/// <summary>
		/// Entry point for Java calls to getCodeDuplicateFilterMillis on a managed subclass. jnienv
		/// is the calling thread's JNI environment and native__this is the Java receiver.
		/// </summary>
		static int n_GetCodeDuplicateFilterMillis (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the calling Java frame, so the managed peer
			// looks it up without taking ownership or freeing it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the managed override, and the int goes back to Java
			// unchanged.
			return __this.CodeDuplicateFilterMillis;
		}

		/// <summary>
		/// Cached delegate for the setter callback, filled on first request in the same way as the
		/// getter.
		/// </summary>
		static Delegate cb_setCodeDuplicateFilterMillis_I;
		static Delegate GetSetCodeDuplicateFilterMillis_IHandler ()
		{
			if (cb_setCodeDuplicateFilterMillis_I == null)
				cb_setCodeDuplicateFilterMillis_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCodeDuplicateFilterMillis_I));
			return cb_setCodeDuplicateFilterMillis_I;
		}

		/// <summary>
		/// p0 arrives as a JNI int and maps straight to the C# int, so no conversion is needed.
		/// </summary>
		static void n_SetCodeDuplicateFilterMillis_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the abstract property runs the subclass setter, so any checks on the value
			// live there.
			__this.CodeDuplicateFilterMillis = p0;
		}

		/// <summary>
		/// Millisecond value paired with Java get/set methods. The Register connectors name the
		/// handler methods above, which link Java overrides to managed ones.
		/// </summary>
		public abstract int CodeDuplicateFilterMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getCodeDuplicateFilterMillis' and count(parameter)=0]"
			[Register ("getCodeDuplicateFilterMillis", "()I", "GetGetCodeDuplicateFilterMillisHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setCodeDuplicateFilterMillis' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCodeDuplicateFilterMillis", "(I)V", "GetSetCodeDuplicateFilterMillis_IHandler")] set;
		}

		/// <summary>
		/// Getter callback delegate for the composite-types set. _JniMarshal_PP_L returns an object
		/// handle, so the result crosses JNI as an IntPtr.
		/// </summary>
		static Delegate cb_getEnabledCompositeTypesBits;
		static Delegate GetGetEnabledCompositeTypesBitsHandler ()
		{
			if (cb_getEnabledCompositeTypesBits == null)
				cb_getEnabledCompositeTypesBits = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEnabledCompositeTypesBits));
			return cb_getEnabledCompositeTypesBits;
		}

		/// <summary>
		/// Returns the EnumSet to Java as a handle, not as a managed object.
		/// </summary>
		static IntPtr n_GetEnabledCompositeTypesBits (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference for the returned set. A null
			// property value becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.EnabledCompositeTypesBits);
		}

		static Delegate cb_setEnabledCompositeTypesBits_Ljava_util_EnumSet_;
		static Delegate GetSetEnabledCompositeTypesBits_Ljava_util_EnumSet_Handler ()
		{
			if (cb_setEnabledCompositeTypesBits_Ljava_util_EnumSet_ == null)
				cb_setEnabledCompositeTypesBits_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEnabledCompositeTypesBits_Ljava_util_EnumSet_));
			return cb_setEnabledCompositeTypesBits_Ljava_util_EnumSet_;
		}

		/// <summary>
		/// native_p0 is the Java EnumSet passed in by the Java caller. Like native__this, it stays
		/// owned by that caller.
		/// </summary>
		static void n_SetEnabledCompositeTypesBits_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming set without taking ownership. A null Java argument gives a null
			// managed value, which then reaches the setter.
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnabledCompositeTypesBits = p0;
		}

		/// <summary>
		/// Exposed as a raw Java EnumSet, so callers work with Java collection APIs rather than a
		/// managed enum.
		/// </summary>
		public abstract global::Java.Util.EnumSet EnabledCompositeTypesBits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getEnabledCompositeTypesBits' and count(parameter)=0]"
			[Register ("getEnabledCompositeTypesBits", "()Ljava/util/EnumSet;", "GetGetEnabledCompositeTypesBitsHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setEnabledCompositeTypesBits' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
			[Register ("setEnabledCompositeTypesBits", "(Ljava/util/EnumSet;)V", "GetSetEnabledCompositeTypesBits_Ljava_util_EnumSet_Handler")] set;
		}

		/// <summary>
		/// Getter callback for the enabled symbologies. Only a getter is bound, so no setter
		/// delegate exists.
		/// </summary>
		static Delegate cb_getEnabledSymbologies;
		static Delegate GetGetEnabledSymbologiesHandler ()
		{
			if (cb_getEnabledSymbologies == null)
				cb_getEnabledSymbologies = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEnabledSymbologies));
			return cb_getEnabledSymbologies;
		}

		/// <summary>
		/// Hands the managed override's HashSet back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnabledSymbologies);
		}

		/// <summary>
		/// Get-only on both sides: no setEnabledSymbologies is registered. Changes are made through
		/// EnableSymbologies and SetSymbologyEnabled instead.
		/// </summary>
		public abstract global::Java.Util.HashSet EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get;
		}

		/// <summary>
		/// Getter callback for the location selection, built lazily like the others.
		/// </summary>
		static Delegate cb_getLocationSelection;
		static Delegate GetGetLocationSelectionHandler ()
		{
			if (cb_getLocationSelection == null)
				cb_getLocationSelection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLocationSelection));
			return cb_getLocationSelection;
		}

		/// <summary>
		/// Converts the subclass's NativeLocationSelection wrapper into a local JNI reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetLocationSelection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocationSelection);
		}

		/// <summary>
		/// The long field and method names encode the Java parameter type, so overloads taking
		/// other types would not clash.
		/// </summary>
		static Delegate cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_;
		static Delegate GetSetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_Handler ()
		{
			if (cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ == null)
				cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_));
			return cb_setLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_;
		}

		/// <summary>
		/// Receives a NativeLocationSelection from Java and forwards it to the managed setter.
		/// </summary>
		static void n_SetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject picks or creates the managed wrapper for the incoming handle without
			// taking over the caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationSelection = p0;
		}

		/// <summary>
		/// The JNI signatures spell out the Java type: "()Lcom/…/NativeLocationSelection;" returns
		/// that class, and the setter takes it and returns void (V).
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection LocationSelection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getLocationSelection' and count(parameter)=0]"
			[Register ("getLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetGetLocationSelectionHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setLocationSelection' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.area.NativeLocationSelection']]"
			[Register ("setLocationSelection", "(Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;)V", "GetSetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_Handler")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings Create ()
		{
			// Calls the Java static create() through the cached table. Because this class is
			// abstract, GetObject wraps the result in a concrete managed type such as
			// NativeBarcodeCaptureSettingsInvoker. TransferLocalRef lets that wrapper take
			// ownership of the returned local reference. A null Java result yields null.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings __result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings>(_members.StaticMethods.InvokeObjectMethod ("create.()Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
			return __result;
		}

		/// <summary>
		/// Delegate cache for Java calls to enableSymbologies on a managed subclass.
		/// </summary>
		static Delegate cb_enableSymbologies_Ljava_util_HashSet_;
		static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
		{
			if (cb_enableSymbologies_Ljava_util_HashSet_ == null)
				cb_enableSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_EnableSymbologies_Ljava_util_HashSet_));
			return cb_enableSymbologies_Ljava_util_HashSet_;
		}

		/// <summary>
		/// Wraps the incoming HashSet and passes it to the managed override. The Java caller still
		/// owns both references.
		/// </summary>
		static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableSymbologies (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public abstract void EnableSymbologies (global::Java.Util.HashSet p0);

		/// <summary>
		/// Delegate cache for enableSymbologiesForCompositeTypes callbacks. Its shape,
		/// _JniMarshal_PPL_V, takes one object argument and returns void.
		/// </summary>
		static Delegate cb_enableSymbologiesForCompositeTypes_Ljava_util_EnumSet_;
		static Delegate GetEnableSymbologiesForCompositeTypes_Ljava_util_EnumSet_Handler ()
		{
			if (cb_enableSymbologiesForCompositeTypes_Ljava_util_EnumSet_ == null)
				cb_enableSymbologiesForCompositeTypes_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_EnableSymbologiesForCompositeTypes_Ljava_util_EnumSet_));
			return cb_enableSymbologiesForCompositeTypes_Ljava_util_EnumSet_;
		}

		/// <summary>
		/// Same pattern as the other one-argument callbacks, here with an EnumSet argument.
		/// </summary>
		static void n_EnableSymbologiesForCompositeTypes_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableSymbologiesForCompositeTypes (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='enableSymbologiesForCompositeTypes' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[Register ("enableSymbologiesForCompositeTypes", "(Ljava/util/EnumSet;)V", "GetEnableSymbologiesForCompositeTypes_Ljava_util_EnumSet_Handler")]
		public abstract void EnableSymbologiesForCompositeTypes (global::Java.Util.EnumSet p0);

		/// <summary>
		/// Delegate cache for the getProperty callback. _JniMarshal_PPL_I takes one object, the
		/// string, and returns an int.
		/// </summary>
		static Delegate cb_getProperty_Ljava_lang_String_;
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_I (n_GetProperty_Ljava_lang_String_));
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// A Java-side property lookup reaches the managed override here, keyed by string.
		/// </summary>
		static int n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string into a managed string. The JNI reference
			// stays with the caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetProperty (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
		public abstract int GetProperty (string p0);

		/// <summary>
		/// Delegate cache for getSymbologySettings callbacks, which take a Symbology and return an
		/// object handle.
		/// </summary>
		static Delegate cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
		static Delegate GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler ()
		{
			if (cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ == null)
				cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_));
			return cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
		}

		/// <summary>
		/// Maps a Java Symbology to its managed wrapper, calls the override, and returns the result
		/// as a handle.
		/// </summary>
		static IntPtr n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned NativeSymbologySettings becomes a fresh local reference, and a null
			// result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__this.GetSymbologySettings (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;", "GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology p0);

		/// <summary>
		/// Delegate cache for setProperty. _JniMarshal_PPLI_V takes a string handle and an int and
		/// returns void.
		/// </summary>
		static Delegate cb_setProperty_Ljava_lang_String_I;
		static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
		{
			if (cb_setProperty_Ljava_lang_String_I == null)
				cb_setProperty_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_SetProperty_Ljava_lang_String_I));
			return cb_setProperty_Ljava_lang_String_I;
		}

		/// <summary>
		/// p0 comes as a JNI string handle and is converted below. p1 is already a C# int.
		/// </summary>
		static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProperty (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public abstract void SetProperty (string p0, int p1);

		/// <summary>
		/// Delegate cache for setSymbologyEnabled. The trailing Z in the names is the JNI code for
		/// a boolean parameter.
		/// </summary>
		static Delegate cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
		{
			if (cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == null)
				cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z));
			return cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		}

		/// <summary>
		/// p1 arrives as a JNI boolean, which the marshaller turns into a C# bool.
		/// </summary>
		static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSymbologyEnabled (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public abstract void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1);
	}

	/// <summary>
	/// Registered under the same Java class name as the abstract type. DoNotGenerateAcw means no
	/// Java subclass is emitted for it, since it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings", DoNotGenerateAcw=true)]
	internal class NativeBarcodeCaptureSettingsInvoker : global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeBarcodeCaptureSettings {

		/// <summary>
		/// Only ever wraps an existing Java object. There is no constructor that creates a new one.
		/// </summary>
		public NativeBarcodeCaptureSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate lookup table keyed to the Invoker type. Its ManagedPeerType is the Invoker,
		/// which ThresholdType below reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeBarcodeCaptureSettings", typeof (NativeBarcodeCaptureSettingsInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reporting the Invoker as the threshold type makes the runtime treat calls on it as calls
		/// on the bound class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each member of this override forwards straight to the Java method, with no state kept in
		/// managed code.
		/// </summary>
		public unsafe override int CodeDuplicateFilterMillis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getCodeDuplicateFilterMillis' and count(parameter)=0]"
			[Register ("getCodeDuplicateFilterMillis", "()I", "GetGetCodeDuplicateFilterMillisHandler")]
			get {
				// The id joins the method name and JNI signature with a dot. The table uses it to
				// look up and cache the method ID.
				const string __id = "getCodeDuplicateFilterMillis.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setCodeDuplicateFilterMillis' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCodeDuplicateFilterMillis", "(I)V", "GetSetCodeDuplicateFilterMillis_IHandler")]
			set {
				const string __id = "setCodeDuplicateFilterMillis.(I)V";
				// One stack-allocated argument slot. It is freed when the method returns, with no
				// heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Forwards both accessors to the Java EnumSet getter and setter.
		/// </summary>
		public unsafe override global::Java.Util.EnumSet EnabledCompositeTypesBits {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getEnabledCompositeTypesBits' and count(parameter)=0]"
			[Register ("getEnabledCompositeTypesBits", "()Ljava/util/EnumSet;", "GetGetEnabledCompositeTypesBitsHandler")]
			get {
				const string __id = "getEnabledCompositeTypesBits.()Ljava/util/EnumSet;";
				// InvokeAbstractObjectMethod makes a virtual call, so a Java subclass override
				// runs. The resulting local reference is handed over to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setEnabledCompositeTypesBits' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
			[Register ("setEnabledCompositeTypesBits", "(Ljava/util/EnumSet;)V", "GetSetEnabledCompositeTypesBits_Ljava_util_EnumSet_Handler")]
			set {
				const string __id = "setEnabledCompositeTypesBits.(Ljava/util/EnumSet;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed set is passed to Java as a null reference (IntPtr.Zero).
				// Otherwise the wrapper's existing handle is passed as is.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the managed wrapper alive until the call has finished. Otherwise the GC
				// could collect it and release the handle Java is still using.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Read-only forwarder. The HashSet from Java is wrapped and owns its local reference.
		/// </summary>
		public unsafe override global::Java.Util.HashSet EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")]
			get {
				const string __id = "getEnabledSymbologies.()Ljava/util/HashSet;";
				// An empty Java set still comes back as a wrapper. Only a Java null becomes a
				// managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Forwards to the Java location-selection accessors using the full class-qualified
		/// signatures.
		/// </summary>
		public unsafe override global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection LocationSelection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getLocationSelection' and count(parameter)=0]"
			[Register ("getLocationSelection", "()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;", "GetGetLocationSelectionHandler")]
			get {
				const string __id = "getLocationSelection.()Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;";
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Area.NativeLocationSelection> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setLocationSelection' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.area.NativeLocationSelection']]"
			[Register ("setLocationSelection", "(Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;)V", "GetSetLocationSelection_Lcom_evsanix_datacapture_core_internal_sdk_area_NativeLocationSelection_Handler")]
			set {
				const string __id = "setLocationSelection.(Lcom/evsanix/datacapture/core/internal/sdk/area/NativeLocationSelection;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle rule as the other object arguments.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public unsafe override void EnableSymbologies (global::Java.Util.HashSet p0)
		{
			// Signature "(Ljava/util/HashSet;)V": one HashSet argument, void return.
			const string __id = "enableSymbologies.(Ljava/util/HashSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wrapper's handle directly, so Java works on the same set object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// The KeepAlive comes after the invoke, so p0 stays reachable for the whole Java call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='enableSymbologiesForCompositeTypes' and count(parameter)=1 and parameter[1][@type='java.util.EnumSet']]"
		[Register ("enableSymbologiesForCompositeTypes", "(Ljava/util/EnumSet;)V", "GetEnableSymbologiesForCompositeTypes_Ljava_util_EnumSet_Handler")]
		public unsafe override void EnableSymbologiesForCompositeTypes (global::Java.Util.EnumSet p0)
		{
			// Same forwarding shape as EnableSymbologies, but with an EnumSet argument.
			const string __id = "enableSymbologiesForCompositeTypes.(Ljava/util/EnumSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
		public unsafe override int GetProperty (string p0)
		{
			// "(Ljava/lang/String;)I": takes a String and returns an int.
			const string __id = "getProperty.(Ljava/lang/String;)I";
			// Creates a Java string copy of p0 as a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws,
				// so repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='getSymbologySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;", "GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler")]
		public unsafe override global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology p0)
		{
			// Signature: takes a Symbology and returns a NativeSymbologySettings.
			const string __id = "getSymbologySettings.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned NativeSymbologySettings gets its own wrapper, which owns the local
			// reference. A null Java result gives null.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// p0 is kept alive until after the result has been wrapped, which covers the whole
			// call.
			GC.KeepAlive (p0);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public unsafe override void SetProperty (string p0, int p1)
		{
			// "(Ljava/lang/String;I)V": String and int arguments, void return. The argument order
			// matches the two slots below.
			const string __id = "setProperty.(Ljava/lang/String;I)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots: slot 0 holds the string handle and slot 1 holds the int value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeBarcodeCaptureSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public unsafe override void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1)
		{
			// The trailing Z in the signature is the JNI boolean, matching the bool p1.
			const string __id = "setSymbologyEnabled.(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// p1 is stored as a JNI boolean in the second argument slot.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

	}
}
