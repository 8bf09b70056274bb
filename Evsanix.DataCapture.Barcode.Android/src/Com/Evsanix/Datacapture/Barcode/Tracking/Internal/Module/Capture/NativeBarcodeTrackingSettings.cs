/*
 * Binds a Java settings class for barcode tracking to .NET, so managed code can call into it and
 * Java can call back into managed subclasses. Calls from .NET to Java go through the shared static
 * _members table, which finds JNI methods by name-and-signature strings. The static Create and
 * CreateForScenario factories wrap the Java object they get back. Calls from Java to a managed
 * subclass arrive at the static n_ methods. The Get...Handler methods build their delegates once
 * and cache them. Each callback finds the managed peer of the Java object and forwards the call to
 * the matching abstract member, which carries no behaviour here.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingSettings : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer metadata shared by every instance: the Java class name and managed type used to
		/// resolve the JNI class, method IDs and constructors for all calls in this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", typeof (NativeBarcodeTrackingSettings));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members table and visible to the
		/// rest of the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static table ties instance method lookups and object creation to this Java
		/// class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding level is registered for; it comes from the same
		/// table as ThresholdType below, so the two stay consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected NativeBarcodeTrackingSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getEnabledSymbologies callback; null until the
		/// handler is first requested.
		/// </summary>
		static Delegate? cb_getEnabledSymbologies;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on EnabledSymbologies; builds the delegate once through
		/// JNINativeWrapper and returns the same one on later requests.
		/// </summary>
		static Delegate GetGetEnabledSymbologiesHandler ()
		{
			if (cb_getEnabledSymbologies == null)
				cb_getEnabledSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledSymbologies);
			return cb_getEnabledSymbologies;
		}

		/// <summary>
		/// Entry point for Java calling getEnabledSymbologies on an object backed by a managed
		/// subclass; jnienv and native__this are raw JNI values.
		/// </summary>
		static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the Java caller, not
			// to the wrapper looked up here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference, which the Java side
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.EnabledSymbologies);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound; its Register attribute points Java callbacks at
		/// GetGetEnabledSymbologiesHandler.
		/// </summary>
		public abstract global::Java.Util.HashSet? EnabledSymbologies {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
			[Register ("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? Create ()
		{
			// Lookup key for the static method: the Java name, a dot, then the JNI signature,
			// which must match the Java method exactly for the lookup to succeed.
			const string __id = "create.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
			// The Java factory takes no arguments, so the argument pointer is null;
			// TransferLocalRef hands the returned local reference to the new wrapper, so the
			// caller has nothing to release.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='createForScenario' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeObjectTrackerScenario']]"
		[Register ("createForScenario", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? CreateForScenario (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? scenario)
		{
			const string __id = "createForScenario.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
			// One argument slot on the stack, released when the method returns, so a call needs no
			// heap allocation for arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null scenario is passed to Java as a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue (scenario == null ? IntPtr.Zero : ((global::Java.Lang.Object) scenario).Handle);
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings __ret = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Same lazy delegate cache as above, for the enableSymbologies callback.
		/// </summary>
		static Delegate? cb_enableSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
		static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
		{
			if (cb_enableSymbologies_Ljava_util_HashSet_ == null)
				cb_enableSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableSymbologies_Ljava_util_HashSet_);
			return cb_enableSymbologies_Ljava_util_HashSet_;
		}

		static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The set is borrowed from the Java caller; a null set on the Java side comes through
			// as null and is forwarded as is.
			global::Java.Util.HashSet? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableSymbologies (p0);
		}
#pragma warning restore 0169

		[Register ("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
		public abstract void EnableSymbologies (global::Java.Util.HashSet? p0);

		static Delegate? cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ == null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		static int n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int result needs no conversion and is returned directly as the JNI int.
			int __ret = __this.GetProperty (p0!);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
		public abstract int GetProperty (string p0);

		static Delegate? cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
#pragma warning disable 0169
		static Delegate GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler ()
		{
			if (cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ == null)
				cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_);
			return cb_getSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_;
		}

		static IntPtr n_GetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Symbology? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The symbology argument is borrowed from Java, while the returned settings object is
			// converted below into a new local reference for the Java caller.
			global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings __ret = __this.GetSymbologySettings (p0!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[Register ("getSymbologySettings", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings;", "GetGetSymbologySettings_Lcom_evsanix_datacapture_barcode_data_Symbology_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings GetSymbologySettings (global::Evsanix.DataCapture.Barcode.Data.Symbology p0);

		static Delegate? cb_setProperty_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
		{
			if (cb_setProperty_Ljava_lang_String_I == null)
				cb_setProperty_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetProperty_Ljava_lang_String_I);
			return cb_setProperty_Ljava_lang_String_I;
		}

		/// <summary>
		/// p1 is a primitive int and crosses unchanged; only the name string needs converting.
		/// </summary>
		static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the copied name and the raw int to the managed override.
			__this.SetProperty (p0!, p1);
		}
#pragma warning restore 0169

		[Register ("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
		public abstract void SetProperty (string p0, int p1);

		static Delegate? cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
#pragma warning disable 0169
		static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
		{
			if (cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == null)
				cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
			return cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
		}

		static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Symbology? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The flag p1 is forwarded unchanged together with the looked-up symbology wrapper.
			__this.SetSymbologyEnabled (p0!, p1);
		}
#pragma warning restore 0169

		[Register ("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
		public abstract void SetSymbologyEnabled (global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1);

		/// <summary>
		/// Constructor for managed subclasses: the base call starts with no Java object, and the
		/// body creates one unless one is already attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this instance, as when
			// activation started from the Java side, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Uses the no-argument Java constructor and GetType(), so the Java object is
				// created for the actual runtime subclass rather than this abstract type.
				JniObjectReference __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// This wrapper takes ownership of the new local reference before
				// FinishCreateInstance completes construction with the same signature.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
