/*
 * Binds the managed DataCaptureContext to its Java class through JNI. Each member follows one
 * pattern: it resolves a JNI method ID once into a static field, packs its arguments into a
 * stack-allocated JniArgumentValue array, and calls the Java method either nonvirtually on Handle
 * or statically through class_ref. Any returned local reference is then wrapped as a managed peer.
 * class_ref and _members are the shared state every call depends on. The internal members here are
 * reached through public wrappers in the other DataCaptureContext partial, which add null checks,
 * framework name and version, and task-based completion.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.DataCapture.Core.Internal.License;

namespace Evsanix.DataCapture.Core.Capture {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContext", DoNotGenerateAcw=true)]
	public sealed partial class DataCaptureContext : global::Java.Lang.Object {

		/// <summary>
		/// Backing handle for class_ref. It starts as IntPtr.Zero and is filled by the first
		/// FindClass call. It is declared new to hide the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass resolves the Java class on first access and stores it in
		/// java_class_handle, so later reads return the cached handle; every method ID lookup and
		/// static call below goes through this property.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evsanix/datacapture/core/capture/DataCaptureContext", ref java_class_handle);
			}
		}

		/// <summary>
		/// Peer member table tied to the Java class name and this managed type. It backs
		/// JniPeerMembers, the two threshold properties and the static field read in DeviceId.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContext", typeof (DataCaptureContext));

		/// <summary>
		/// Exposes _members to Java.Interop, so field and method access for this peer resolve
		/// against the DataCaptureContext Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this binding represents, both taken from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer says whether this peer takes over the given
		/// reference or leaves it with its current owner. GetObject uses this path when Java hands
		/// back a DataCaptureContext.
		/// </summary>
		internal DataCaptureContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID, IntPtr.Zero until the getter first runs. Each id_ field below
		/// follows the same lazy rule: look up once, reuse afterwards.
		/// </summary>
		static IntPtr id_getFrameSource;
		public unsafe global::Evsanix.DataCapture.Core.Source.IFrameSource FrameSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='getFrameSource' and count(parameter)=0]"
			[Register ("getFrameSource", "()Lcom/evsanix/datacapture/core/source/FrameSource;", "")]
			get {
				// The lookup runs only while the cached ID is zero. The signature string must
				// match the Java method exactly or GetMethodID fails.
				if (id_getFrameSource == IntPtr.Zero)
					id_getFrameSource = JNIEnv.GetMethodID (class_ref, "getFrameSource", "()Lcom/evsanix/datacapture/core/source/FrameSource;");
				// CallNonvirtualObjectMethod invokes the DataCaptureContext implementation itself
				// rather than any Java override. TransferLocalRef lets GetObject adopt the
				// returned local reference and release it. The ! only quiets nullable analysis; a
				// null from Java still comes back as null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.IFrameSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, class_ref, id_getFrameSource), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static IntPtr id_getLicenseInfo;
		/// <summary>
		/// Returns the internal license type. The public LicenseInfo property in the other partial
		/// reads this once and wraps it.
		/// </summary>
		internal unsafe global::Com.Evsanix.DataCapture.Core.Internal.License.LicenseInfo LicenseInfoInternal {
			[Register ("getLicenseInfo", "()Lcom/evsanix/datacapture/core/license/LicenseInfo;", "")]
			get {
				if (id_getLicenseInfo == IntPtr.Zero)
					id_getLicenseInfo = JNIEnv.GetMethodID (class_ref, "getLicenseInfo", "()Lcom/evsanix/datacapture/core/license/LicenseInfo;");
				// Same read pattern as FrameSource: the local reference returned by Java is handed
				// to the managed peer, which takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.DataCapture.Core.Internal.License.LicenseInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, class_ref, id_getLicenseInfo), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Method IDs are cached per Java overload, so the field name spells out the parameter
		/// signature, keeping overloads from sharing an ID.
		/// </summary>
		static IntPtr id_addFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='addFrameListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener']]"
		[Register ("addFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
		internal unsafe void RegisterFrameListener (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener? listener)
		{
			if (id_addFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_ == IntPtr.Zero)
				id_addFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_ = JNIEnv.GetMethodID (class_ref, "addFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V");
			// The argument buffer lives on the stack only for the duration of this call. A null
			// listener is sent as IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object requires the listener to be a Java peer; an
			// implementation of the interface that does not derive from Java.Lang.Object throws
			// InvalidCastException here.
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_addFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_, __args);
			// Keeps the managed listener reachable until the Java call returns, so its peer cannot
			// be collected while Java is still using the raw handle.
			global::System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// Context listener registration follows the same path as frame listeners. The public
		/// AddListener and RemoveListener in the other partial forward here.
		/// </summary>
		static IntPtr id_addListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
		internal unsafe void RegisterContextListener (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener? listener)
		{
			if (id_addListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_ == IntPtr.Zero)
				id_addListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_addListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_, __args);
			global::System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// AddMode is exposed directly with no managed null check, so a null mode reaches Java as a
		/// null reference, and the mode is kept alive across the call.
		/// </summary>
		static IntPtr id_addMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='addMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureMode']]"
		[Register ("addMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
		public unsafe void AddMode (global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode? mode)
		{
			if (id_addMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
				id_addMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "addMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_addMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
			global::System.GC.KeepAlive (mode);
		}

		/// <summary>
		/// ApplySettings passes the settings peer's handle as is. Any property values must already
		/// have been stored in that Java object, for example through
		/// DataCaptureContextSettings.SetProperty.
		/// </summary>
		static IntPtr id_applySettings_Lcom_evsanix_datacapture_core_capture_DataCaptureContextSettings_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextSettings']]"
		[Register ("applySettings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V", "")]
		public unsafe void ApplySettings (global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings? settings)
		{
			if (id_applySettings_Lcom_evsanix_datacapture_core_capture_DataCaptureContextSettings_ == IntPtr.Zero)
				id_applySettings_Lcom_evsanix_datacapture_core_capture_DataCaptureContextSettings_ = JNIEnv.GetMethodID (class_ref, "applySettings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_applySettings_Lcom_evsanix_datacapture_core_capture_DataCaptureContextSettings_, __args);
			global::System.GC.KeepAlive (settings);
		}

		/// <summary>
		/// Static factory: its ID comes from GetStaticMethodID, and the call goes through class_ref
		/// with no instance handle involved.
		/// </summary>
		static IntPtr id_builder_Ljava_lang_String_;
		[Register ("builder", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder BuilderInternal (string? licenseKey)
		{
			if (id_builder_Ljava_lang_String_ == IntPtr.Zero)
				id_builder_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "builder", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;");
			// Creates a Java string local reference for the key before entering try, so the
			// finally block can delete it whether the call returns or throws.
			IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_licenseKey);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_builder_Ljava_lang_String_, __args);
				// The builder is wrapped from a local reference. The public Builder in the other
				// partial chains FrameworkName and FrameworkVersion onto the result.
				var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Runs on success and on exception alike, so repeated calls do not leave Java
				// string references behind in the local reference table.
				JNIEnv.DeleteLocalRef (native_licenseKey);
			}
		}

		/// <summary>
		/// Static single-key factory on the Java side. The public ForLicenseKey in the other
		/// partial creates contexts through Builder instead, which attaches framework name and
		/// version.
		/// </summary>
		static IntPtr id_forLicenseKey_Ljava_lang_String_;
		[Register ("forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext ForLicenseKeyInternal (string? licenseKey)
		{
			if (id_forLicenseKey_Ljava_lang_String_ == IntPtr.Zero)
				id_forLicenseKey_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
			IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_licenseKey);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_forLicenseKey_Ljava_lang_String_, __args);
				var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_licenseKey);
			}
		}

		/// <summary>
		/// Two-string overload marked obsolete. Both strings become local references, and both are
		/// released in the finally block.
		/// </summary>
		static IntPtr id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		[Register ("forLicenseKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
		internal static unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext ForLicenseKeyInternal (string? licenseKey, string? deviceName)
		{
			if (id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "forLicenseKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
			IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_licenseKey);
				__args [1] = new JniArgumentValue (native_deviceName);
				var __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_, __args);
				var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_licenseKey);
				JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		/// <summary>
		/// Release sends a no-argument call to Java and does not dispose this managed peer; Handle
		/// is still set afterwards.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_release);
		}

		/// <summary>
		/// Two-argument overload whose Runnable is the completion callback; SetFrameSourceAsync
		/// relies on it to finish its task.
		/// </summary>
		static IntPtr id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_Ljava_lang_Runnable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='setFrameSource' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource'] and parameter[2][@type='java.lang.Runnable']]"
		[Register ("setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;Ljava/lang/Runnable;)V", "")]
		internal unsafe void SetFrameSourceInternal (global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource, global::Java.Lang.IRunnable? whenDone)
		{
			if (id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_Ljava_lang_Runnable_ == IntPtr.Zero)
				id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;Ljava/lang/Runnable;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (frameSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
			// A null whenDone is sent as a Java null, in the same way as a null frameSource.
			__args [1] = new JniArgumentValue (whenDone == null ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_Ljava_lang_Runnable_, __args);
			// Both arguments are kept reachable until Java has returned, because only their raw
			// handles were passed across.
			global::System.GC.KeepAlive (frameSource);
			global::System.GC.KeepAlive (whenDone);
		}

		/// <summary>
		/// Single-argument overload with no completion callback; the caller gets no signal about
		/// when the switch finishes.
		/// </summary>
		static IntPtr id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='setFrameSource' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource']]"
		[Register ("setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "")]
		internal unsafe void SetFrameSourceInternal (global::Evsanix.DataCapture.Core.Source.IFrameSource? frameSource)
		{
			if (id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_ == IntPtr.Zero)
				id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_ = JNIEnv.GetMethodID (class_ref, "setFrameSource", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (frameSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameSource).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_setFrameSource_Lcom_evsanix_datacapture_core_source_FrameSource_, __args);
			global::System.GC.KeepAlive (frameSource);
		}

		/// <summary>
		/// RemoveAllModes takes no arguments, so it needs no argument buffer and no KeepAlive.
		/// </summary>
		static IntPtr id_removeAllModes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='removeAllModes' and count(parameter)=0]"
		[Register ("removeAllModes", "()V", "")]
		public unsafe void RemoveAllModes ()
		{
			if (id_removeAllModes == IntPtr.Zero)
				id_removeAllModes = JNIEnv.GetMethodID (class_ref, "removeAllModes", "()V");
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_removeAllModes);
		}

		/// <summary>
		/// Java receives the handle of this listener's peer. Matching it against the registered
		/// listeners is done on the Java side.
		/// </summary>
		static IntPtr id_removeFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='removeFrameListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener']]"
		[Register ("removeFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V", "")]
		internal unsafe void UnregisterFrameListener (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener? listener)
		{
			if (id_removeFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_ == IntPtr.Zero)
				id_removeFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_ = JNIEnv.GetMethodID (class_ref, "removeFrameListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_removeFrameListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextFrameListener_, __args);
			global::System.GC.KeepAlive (listener);
		}

		static IntPtr id_removeListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextListener']]"
		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V", "")]
		internal unsafe void UnregisterContextListener (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextListener? listener)
		{
			if (id_removeListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_ == IntPtr.Zero)
				id_removeListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextListener;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_removeListener_Lcom_evsanix_datacapture_core_capture_DataCaptureContextListener_, __args);
			global::System.GC.KeepAlive (listener);
		}

		/// <summary>
		/// RemoveMode mirrors AddMode: it has no managed null check, and the mode is kept alive
		/// across the Java call.
		/// </summary>
		static IntPtr id_removeMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/method[@name='removeMode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureMode']]"
		[Register ("removeMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V", "")]
		public unsafe void RemoveMode (global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode? mode)
		{
			if (id_removeMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ == IntPtr.Zero)
				id_removeMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_ = JNIEnv.GetMethodID (class_ref, "removeMode", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;)V");
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_removeMode_Lcom_evsanix_datacapture_core_capture_DataCaptureMode_, __args);
			global::System.GC.KeepAlive (mode);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext']/field[@name='DEVICE_ID']"
		[Register ("DEVICE_ID")]
		public static string DeviceId {
			get {
				// The static field id is the field name and its JNI type signature joined by a
				// dot, the form StaticFields.GetObjectValue expects.
				const string __id = "DEVICE_ID.Ljava/lang/String;";
			
				// Each read fetches the field from Java again; nothing is cached on the managed
				// side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Converts the Java string to a managed string and frees the local reference held
				// in __v.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
