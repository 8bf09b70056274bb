/*
 * Exposes an abstract Java capture-context class to .NET through JNI. Static members call Java
 * static methods through the shared `_members` table and turn the returned references into managed
 * strings, ints or wrapper objects. Each abstract instance member is implemented by a managed
 * subclass. For each one, a static `n_` callback turns the Java `this` and arguments into managed
 * peers, calls the override, and returns any result to Java as a fresh local reference. Each
 * `Get...Handler` method builds its callback delegate on first request and caches it in a static
 * field; the member's `Register` attribute names that method so the runtime can bind the Java
 * method to it. Instances come from one of three places: the parameterless constructor, which
 * creates the Java object; `CreateWithDeviceName`, which has Java build one; or the handle
 * constructor, which wraps an existing reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext", DoNotGenerateAcw=true)]
	public abstract class NativeDataCaptureContext : Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of the Java type, read from `_members`. It is internal so other
		/// wrappers in this assembly can reach the class. `new` hides the `class_ref` of the base
		/// wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table rather than the base one, so base-class helpers look up
		/// methods, fields and constructors on this Java class and not on `java.lang.Object`.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the `Java.Lang.Object` base which Java class this wrapper level corresponds to. It
		/// is the same handle as `class_ref`, so both stay consistent with `_members`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`. Together they let the base compare the runtime
		/// type of an instance with this wrapper type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. `transfer` decides whether the
		/// wrapper takes over the reference it is handed: with `TransferLocalRef` the local
		/// reference is replaced by one the wrapper owns, while with `DoNotTransfer` the caller
		/// keeps ownership.
		/// </summary>
		protected NativeDataCaptureContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per type, built once when the type is first used. It holds the JNI class name
		/// and the managed type. Every static call, the instance creation in the parameterless
		/// constructor, and the class handle properties all resolve through it, so the class name
		/// string here must match the `Register` attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext", typeof (NativeDataCaptureContext));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/constructor[@name='NativeDataCaptureContext' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeDataCaptureContext () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// `Handle` is non-zero only if a Java peer was already attached while the base
			// constructor ran. Returning then keeps this constructor from creating and attaching a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Passes `GetType()` rather than this class, so that when a managed subclass is
			// constructed the Java object is created for the subclass's Java type. The Java class
			// itself is abstract and cannot be instantiated directly.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference just returned, so the wrapper owns its own reference
			// and the local one does not accumulate.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java `()V` constructor only after `SetHandle`, so the managed peer is
			// already attached if Java calls back into overridden members during construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Read from Java on every access; nothing is cached. The returned local reference is
		/// converted to a .NET string and released by `TransferLocalRef`, so repeated reads do not
		/// accumulate references.
		/// </summary>
		public static unsafe string EngineCommitHash {
			[Register ("getEngineCommitHash", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getEngineCommitHash.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as `EngineCommitHash`: one static JNI call per read, and the resulting
		/// local string reference is consumed during conversion.
		/// </summary>
		public static unsafe string EngineVersionNumber {
			[Register ("getEngineVersionNumber", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getEngineVersionNumber.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for the `getFrameOfReference` binding. It stays null until the runtime
		/// first asks for the handler, and is then reused for the lifetime of the process.
		/// </summary>
		static Delegate cb_getFrameOfReference;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request only. `JNINativeWrapper.CreateDelegate` wraps
		/// `n_GetFrameOfReference` so a managed exception is reported to the runtime instead of
		/// propagating straight across the Java frame.
		/// </summary>
		static Delegate GetGetFrameOfReferenceHandler ()
		{
			if (cb_getFrameOfReference == null)
				cb_getFrameOfReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrameOfReference);
			return cb_getFrameOfReference;
		}

		/// <summary>
		/// Entry point Java reaches when `getFrameOfReference` is called on an object whose peer is
		/// a managed subclass. `DoNotTransfer` finds the peer without taking ownership of the
		/// reference Java passed. `ToLocalJniHandle` returns a new local reference that Java then
		/// owns, so the managed wrapper's own reference is unaffected.
		/// </summary>
		static IntPtr n_GetFrameOfReference (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FrameOfReference);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the value. The third `Register` argument names
		/// `GetGetFrameOfReferenceHandler`, which is how a Java-side call is routed to this
		/// override.
		/// </summary>
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFrameOfReference FrameOfReference {
			[Register ("getFrameOfReference", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFrameOfReference;", "GetGetFrameOfReferenceHandler")] get;
		}

		/// <summary>
		/// Cached delegate for the frame source getter; null until `GetGetFrameSourceHandler` first
		/// runs.
		/// </summary>
		static Delegate cb_getFrameSource;
#pragma warning disable 0169
		static Delegate GetGetFrameSourceHandler ()
		{
			// Lazily created on first request. Every later request returns the same delegate
			// instance.
			if (cb_getFrameSource == null)
				cb_getFrameSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrameSource);
			return cb_getFrameSource;
		}

		/// <summary>
		/// Unwraps the Java receiver into its managed peer and calls the managed `FrameSource`
		/// override. If that override returns null, Java receives a null reference.
		/// </summary>
		static IntPtr n_GetFrameSource (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FrameSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Its value comes from the override, so changing the frame source is done through
		/// `SetFrameSourceAsyncWrapped`. This getter only reports it, and nothing in this class
		/// stores it.
		/// </summary>
		public abstract Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource FrameSource {
			[Register ("getFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetGetFrameSourceHandler")] get;
		}

		/// <summary>
		/// Cache slot for the license info callback, filled on first use by
		/// `GetGetLicenseInfoHandler`.
		/// </summary>
		static Delegate cb_getLicenseInfo;
#pragma warning disable 0169
		static Delegate GetGetLicenseInfoHandler ()
		{
			if (cb_getLicenseInfo == null)
				cb_getLicenseInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLicenseInfo);
			return cb_getLicenseInfo;
		}

		/// <summary>
		/// Same bridge shape as the other getters: look up the peer without taking ownership, call
		/// the override, and give Java a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LicenseInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implemented by subclasses. The signature string in `Register` must match the Java return
		/// type exactly, or the runtime cannot bind the handler.
		/// </summary>
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo LicenseInfo {
			[Register ("getLicenseInfo", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo;", "GetGetLicenseInfoHandler")] get;
		}

		/// <summary>
		/// Static int fetched from Java on every read with no caching. A primitive comes back
		/// directly, so no reference has to be released.
		/// </summary>
		public static unsafe int ListenerPriorityPlatform {
			[Register ("getListenerPriorityPlatform", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getListenerPriorityPlatform.()I", null);
			}
		}

		/// <summary>
		/// Another static priority constant read from Java on each access; it works exactly like
		/// `ListenerPriorityPlatform`.
		/// </summary>
		public static unsafe int ListenerPriorityUser {
			[Register ("getListenerPriorityUser", "()I", "")]
			get {
				return _members.StaticMethods.InvokeInt32Method ("getListenerPriorityUser.()I", null);
			}
		}

		/// <summary>
		/// Cached delegate for the settings getter, null until first requested.
		/// </summary>
		static Delegate cb_getSettings;
#pragma warning disable 0169
		static Delegate GetGetSettingsHandler ()
		{
			if (cb_getSettings == null)
				cb_getSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettings);
			return cb_getSettings;
		}

		/// <summary>
		/// Bridges Java's `getSettings` to the managed override. The returned wrapper is handed
		/// back as a new local reference, and a null result becomes a null Java reference.
		/// </summary>
		static IntPtr n_GetSettings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Settings);
		}
#pragma warning restore 0169

		/// <summary>
		/// This getter returns `NativeRecognitionContextSettings`, a different type from the
		/// `NativeDataCaptureContextSettings` that `ApplySettings` and `CreateWithDeviceName`
		/// accept, so the two are not interchangeable.
		/// </summary>
		public abstract Com.Evsanix.Datacapture.Core.Internal.Module.Capture.NativeRecognitionContextSettings Settings {
			[Register ("getSettings", "()Lcom/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings;", "GetGetSettingsHandler")] get;
		}

		/// <summary>
		/// Static string read through JNI on every access. The local reference is released during
		/// conversion, and a null Java string becomes a null .NET string.
		/// </summary>
		public static unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getVersion.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addFrameListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextFrameListener']]"
		static Delegate cb_addFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the void-returning callback once; the `_JniMarshal_PPL_V` shape takes the env,
		/// `this` and one object reference.
		/// </summary>
		static Delegate GetAddFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler ()
		{
			if (cb_addFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ == null)
				cb_addFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_);
			return cb_addFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_;
		}

		/// <summary>
		/// Java calls this with a listener reference. The listener is resolved to its managed peer
		/// without taking ownership and passed to the override. Nothing is returned to Java.
		/// </summary>
		static void n_AddFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddFrameListenerAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses register a frame listener. The `Register` signature must match the Java
		/// method's signature for the runtime to connect `n_AddFrameListenerAsync...` to it.
		/// </summary>
		[Register ("addFrameListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", "GetAddFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler")]
		public abstract void AddFrameListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextListener'] and parameter[2][@type='int']]"
		static Delegate cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I;
#pragma warning disable 0169
		/// <summary>
		/// The `_JniMarshal_PPLI_V` shape adds an int after the listener reference, matching the
		/// `(L...;I)V` signature below.
		/// </summary>
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_IHandler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I;
		}

		/// <summary>
		/// The int `p1` arrives by value and is forwarded unchanged. Only the listener needs
		/// converting from a JNI reference to a managed peer.
		/// </summary>
		static void n_AddListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListenerAsync (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a listener and an int. The matching `RemoveListenerAsync` takes only the listener,
		/// so the int plays no part in removal at this layer.
		/// </summary>
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_IHandler")]
		public abstract void AddListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addModeAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureMode']]"
		static Delegate cb_addModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback whose shape `_JniMarshal_PPL_L` returns an object reference
		/// to Java.
		/// </summary>
		static Delegate GetAddModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler ()
		{
			if (cb_addModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ == null)
				cb_addModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_);
			return cb_addModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		}

		/// <summary>
		/// The future returned by the managed override goes back to Java as a new local reference,
		/// so Java and the managed wrapper each hold their own reference to it.
		/// </summary>
		static IntPtr n_AddModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddModeAsyncWrapped (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a `NativeWrappedFuture` rather than blocking; subclasses decide when it
		/// completes.
		/// </summary>
		[Register ("addModeAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetAddModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture AddModeAsyncWrapped (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextSettings']]"
		static Delegate cb_applySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Cache for the apply-settings callback, filled on first request.
		/// </summary>
		static Delegate GetApplySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_Handler ()
		{
			if (cb_applySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_ == null)
				cb_applySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_);
			return cb_applySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_;
		}

		/// <summary>
		/// Converts the incoming settings reference to its managed peer and forwards it. A null
		/// Java argument reaches the override as a null peer.
		/// </summary>
		static void n_ApplySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ApplySettings (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes `NativeDataCaptureContextSettings`, the same type passed as the last argument of
		/// `CreateWithDeviceName`.
		/// </summary>
		[Register ("applySettings", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_Handler")]
		public abstract void ApplySettings (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='createWithDeviceName' and count(parameter)=14 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[12][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeResourceLoader'] and parameter[13][@type='boolean'] and parameter[14][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextSettings']]"
		[Register ("createWithDeviceName", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader;ZLcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext CreateWithDeviceName (string licenseKey, string absolutePath, string buildVersion, string frameworkName, string frameworkVersion, string buildModel, string packageName, string deviceId, string deviceName, string externalId, global::System.Collections.Generic.IList<string> signatureHashes, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeResourceLoader resourceLoader, bool delayedRegistration, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings contextSettings)
		{
			// Each managed string becomes a new Java string local reference. All of these are
			// created before the `try`, and every one is deleted in the `finally` below.
			IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
			IntPtr native_absolutePath = JNIEnv.NewString (absolutePath);
			IntPtr native_buildVersion = JNIEnv.NewString (buildVersion);
			IntPtr native_frameworkName = JNIEnv.NewString (frameworkName);
			IntPtr native_frameworkVersion = JNIEnv.NewString (frameworkVersion);
			IntPtr native_buildModel = JNIEnv.NewString (buildModel);
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			IntPtr native_externalId = JNIEnv.NewString (externalId);
			// The managed list is copied into a new `java.util.ArrayList` local reference to match
			// the `ArrayList` parameter type in the JNI signature.
			IntPtr native_signatureHashes = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (signatureHashes);
			try {
				// Fourteen argument slots on the stack, one per Java parameter. The index order
				// must follow the JNI signature exactly: slots 0 to 9 are the strings, 10 is the
				// list, 11 the loader, 12 the boolean and 13 the settings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_licenseKey);
				__args [1] = new JniArgumentValue (native_absolutePath);
				__args [2] = new JniArgumentValue (native_buildVersion);
				__args [3] = new JniArgumentValue (native_frameworkName);
				__args [4] = new JniArgumentValue (native_frameworkVersion);
				__args [5] = new JniArgumentValue (native_buildModel);
				__args [6] = new JniArgumentValue (native_packageName);
				__args [7] = new JniArgumentValue (native_deviceId);
				__args [8] = new JniArgumentValue (native_deviceName);
				__args [9] = new JniArgumentValue (native_externalId);
				__args [10] = new JniArgumentValue (native_signatureHashes);
				// A null loader is passed to Java as a null reference. Otherwise the wrapper's
				// existing handle is lent for the call and is not deleted afterwards, because the
				// wrapper still owns it.
				__args [11] = new JniArgumentValue (resourceLoader == null ? IntPtr.Zero : resourceLoader.Handle);
				// Passed as a JNI boolean (`Z` in the signature) by value, so no reference is
				// created or released.
				__args [12] = new JniArgumentValue (delayedRegistration);
				// Same null handling as the loader: a null settings object becomes a null Java
				// reference, and a non-null handle is only borrowed.
				__args [13] = new JniArgumentValue (contextSettings == null ? IntPtr.Zero : contextSettings.Handle);
				// The member table resolves the static method by the combined name-plus-signature
				// key. That key must stay identical to the `Register` signature above, or the
				// lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createWithDeviceName.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader;ZLcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", __args);
				// `TransferLocalRef` makes the returned wrapper take over the local reference Java
				// handed back. A null result from Java yields null here.
				return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returned or threw, so the ten string references created
				// above are not left behind.
				JNIEnv.DeleteLocalRef (native_licenseKey);
				JNIEnv.DeleteLocalRef (native_absolutePath);
				JNIEnv.DeleteLocalRef (native_buildVersion);
				JNIEnv.DeleteLocalRef (native_frameworkName);
				JNIEnv.DeleteLocalRef (native_frameworkVersion);
				JNIEnv.DeleteLocalRef (native_buildModel);
				JNIEnv.DeleteLocalRef (native_packageName);
				JNIEnv.DeleteLocalRef (native_deviceId);
				JNIEnv.DeleteLocalRef (native_deviceName);
				JNIEnv.DeleteLocalRef (native_externalId);
				// The list reference is released too. The loader and settings handles are not
				// released here, because they were only borrowed from their wrappers.
				JNIEnv.DeleteLocalRef (native_signatureHashes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='disposeAsync' and count(parameter)=0]"
		static Delegate cb_disposeAsync;
#pragma warning disable 0169
		/// <summary>
		/// Creates the zero-argument, void callback (`_JniMarshal_PP_V`) once and caches it.
		/// </summary>
		static Delegate GetDisposeAsyncHandler ()
		{
			if (cb_disposeAsync == null)
				cb_disposeAsync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisposeAsync);
			return cb_disposeAsync;
		}

		/// <summary>
		/// Java's `disposeAsync` lands here and calls the managed override. Only the receiver needs
		/// converting, since there are no arguments or result.
		/// </summary>
		static void n_DisposeAsync (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisposeAsync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract teardown hook. Because it returns nothing, callers at this layer get no
		/// completion signal from it.
		/// </summary>
		[Register ("disposeAsync", "()V", "GetDisposeAsyncHandler")]
		public abstract void DisposeAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getFeatureAvailability' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeLicensedFeature']]"
		static Delegate cb_getFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for feature availability; its shape takes one object reference and
		/// returns one.
		/// </summary>
		static Delegate GetGetFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_Handler ()
		{
			if (cb_getFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_ == null)
				cb_getFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_);
			return cb_getFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_;
		}

		/// <summary>
		/// Resolves the feature argument to its managed peer, asks the override, and returns its
		/// answer to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFeatureAvailability (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps a `NativeLicensedFeature` to a `NativeFeatureAvailability`; subclasses supply the
		/// mapping.
		/// </summary>
		[Register ("getFeatureAvailability", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "GetGetFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_Handler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability GetFeatureAvailability (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeAllModesAsyncWrapped' and count(parameter)=0]"
		static Delegate cb_removeAllModesAsyncWrapped;
#pragma warning disable 0169
		/// <summary>
		/// No-argument callback returning an object reference (`_JniMarshal_PP_L`), created once.
		/// </summary>
		static Delegate GetRemoveAllModesAsyncWrappedHandler ()
		{
			if (cb_removeAllModesAsyncWrapped == null)
				cb_removeAllModesAsyncWrapped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RemoveAllModesAsyncWrapped);
			return cb_removeAllModesAsyncWrapped;
		}

		/// <summary>
		/// Calls the managed override and hands the resulting future to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_RemoveAllModesAsyncWrapped (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveAllModesAsyncWrapped ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Removes every mode in one call and returns a future, unlike `RemoveModeAsyncWrapped`,
		/// which takes a single mode.
		/// </summary>
		[Register ("removeAllModesAsyncWrapped", "()Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetRemoveAllModesAsyncWrappedHandler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture RemoveAllModesAsyncWrapped ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeFrameListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextFrameListener']]"
		static Delegate cb_removeFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the callback that removes a frame listener; it is the counterpart of the
		/// add-frame-listener handler.
		/// </summary>
		static Delegate GetRemoveFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler ()
		{
			if (cb_removeFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ == null)
				cb_removeFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_);
			return cb_removeFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_;
		}

		/// <summary>
		/// Resolves the listener reference to its existing managed peer. Removal in the override
		/// can then match the same object that was added.
		/// </summary>
		static void n_RemoveFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFrameListenerAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pairs with `AddFrameListenerAsync`; both take the same listener type.
		/// </summary>
		[Register ("removeFrameListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", "GetRemoveFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler")]
		public abstract void RemoveFrameListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextListener']]"
		static Delegate cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the remove-listener callback. Its shape has one object argument and no int,
		/// unlike the add path.
		/// </summary>
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_;
		}

		/// <summary>
		/// Forwards the resolved listener peer to the override. A null Java argument arrives as
		/// null.
		/// </summary>
		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Undoes `AddListenerAsync` using the listener alone; no priority value is passed.
		/// </summary>
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_Handler")]
		public abstract void RemoveListenerAsync (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeModeAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureMode']]"
		static Delegate cb_removeModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
#pragma warning disable 0169
		/// <summary>
		/// Callback shape `_JniMarshal_PPL_L`: one mode reference in, one future reference out.
		/// </summary>
		static Delegate GetRemoveModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler ()
		{
			if (cb_removeModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ == null)
				cb_removeModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_);
			return cb_removeModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_;
		}

		/// <summary>
		/// Converts the mode argument to its managed peer and returns the override's future as a
		/// new local reference.
		/// </summary>
		static IntPtr n_RemoveModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveModeAsyncWrapped (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Counterpart of `AddModeAsyncWrapped`; both return a `NativeWrappedFuture` rather than
		/// completing synchronously.
		/// </summary>
		[Register ("removeModeAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetRemoveModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture RemoveModeAsyncWrapped (Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='setFrameOfReferenceViewSizeAndOrientation' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		static Delegate cb_setFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI;
#pragma warning disable 0169
		/// <summary>
		/// The `_JniMarshal_PPLFI_V` shape carries one object reference plus a float and an int by
		/// value, matching the `(L...;FI)V` signature.
		/// </summary>
		static Delegate GetSetFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FIHandler ()
		{
			if (cb_setFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI == null)
				cb_setFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLFI_V) n_SetFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI);
			return cb_setFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI;
		}

		/// <summary>
		/// Only the `SizeWithUnit` needs peer lookup. The float and int come straight from JNI and
		/// are forwarded unchanged.
		/// </summary>
		static void n_SetFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, int p2)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `SizeWithUnit` lives in a common geometry namespace, so it is resolved through its
			// fully qualified wrapper type.
			global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetFrameOfReferenceViewSizeAndOrientation (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses receive the view size, a float and an int in one call, so all three are
		/// updated together rather than through separate setters.
		/// </summary>
		[Register ("setFrameOfReferenceViewSizeAndOrientation", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FI)V", "GetSetFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FIHandler")]
		public abstract void SetFrameOfReferenceViewSizeAndOrientation (global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit p0, float p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='setFrameSourceAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		static Delegate cb_setFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the callback for replacing the frame source; one reference in, one future out.
		/// </summary>
		static Delegate GetSetFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler ()
		{
			if (cb_setFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ == null)
				cb_setFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_);
			return cb_setFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_;
		}

		/// <summary>
		/// Resolves the frame source argument to its managed peer and returns the override's future
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext __this = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0 = global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetFrameSourceAsyncWrapped (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the frame source asynchronously. `FrameSource` is the matching getter, and
		/// subclasses determine when its value reflects the change.
		/// </summary>
		[Register ("setFrameSourceAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSetFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SetFrameSourceAsyncWrapped (Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0);
	}
}
