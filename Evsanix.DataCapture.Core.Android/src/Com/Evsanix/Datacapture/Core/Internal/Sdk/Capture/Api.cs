/*
 * Bridges a Java capture context and its frame listener into .NET through the Android JNI binding
 * layer, in both directions. NativeDataCaptureContextFrameListener is an abstract managed peer
 * whose four callbacks are called from Java. For each callback, the registered Java method names a
 * connector that lazily builds and caches a delegate to an n_ marshal method. That marshal method
 * turns raw JNI handles into managed wrappers and forwards them to the abstract override.
 * NativeDataCaptureContextInvoker goes the other way: each member it overrides forwards through
 * the shared JniPeerMembers to the Java object's own implementation. Object arguments cross as
 * handles, kept reachable with GC.KeepAlive, and returned objects are wrapped by taking over the
 * JNI local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContextFrameListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener", DoNotGenerateAcw=true)]
	public abstract class NativeDataCaptureContextFrameListener : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed class to the Java class named in the string. The shared
		/// JniPeerMembers caches the class reference and the method lookups made by signature, so
		/// every instance and the static marshal methods below reuse them. The type argument tells
		/// the runtime which managed type is the peer for that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener", typeof (NativeDataCaptureContextFrameListener));

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type. It is internal, so only code in
		/// this assembly can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the shared instance routes every Java.Interop call made on this object through
		/// the same cached lookups as the static field.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java hierarchy meets this binding. The
		/// runtime uses them when it must choose between a virtual and a non-virtual JNI call for
		/// an object whose real type may be a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. A managed subclass reports a different GetType()
		/// than this value, which is how the runtime sees that the object's type lies below this
		/// binding.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The handle is adopted
		/// according to transfer and no new Java instance is made, so the creation steps of the
		/// public constructor must not run here.
		/// </summary>
		protected NativeDataCaptureContextFrameListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor for managed subclasses. It starts with a zero handle and creates the
		/// matching Java object itself unless a handle has already been attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeDataCaptureContextFrameListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java half already exists for this instance. Creating a
			// second Java object would break the one-to-one peer pairing, and the early return
			// prevents that.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() is passed rather than this class. This lets a managed subclass be created
			// as its own Java class, which is what lets Java reach its overrides. This step only
			// allocates the object and returns a local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes ownership of that local reference and ties the Java object to this
			// instance before the Java constructor runs. Because of this order, callbacks made
			// during construction can find the managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the "()V" Java constructor on the object allocated above, which completes the
			// two-phase creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the onFrameProcessingFinished native method. It stays null until the
		/// runtime first asks for it. It is static because native methods are registered once per
		/// Java class, not per instance.
		/// </summary>
		static Delegate cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		/// <summary>
		/// Connector named in the Register attribute on OnFrameProcessingFinished. The runtime
		/// calls it while registering this class's native methods and binds the returned delegate
		/// to the Java method with that name and signature.
		/// </summary>
		static Delegate GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static marshal method so it can serve as a
			// JNI entry point. _JniMarshal_PPLL_V matches that method's four IntPtr parameters and
			// void return.
			if (cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_));
			return cb_onFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Entry point Java reaches through the registered native method. jnienv is the JNI
		/// environment, native__this is the Java listener, and the last two are the context and
		/// frame data, passed as references that the JNI call owns.
		/// </summary>
		static void n_OnFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these references belong to the current JNI call and
			// are released by the JVM when it returns. Taking ownership here would release them a
			// second time. The lookup returns the managed instance paired with the Java listener.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are wrapped the same way. A null Java argument arrives as a zero handle,
			// which is why the abstract method's parameters are nullable.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass override with the wrapped context and frame data.
			__this.OnFrameProcessingFinished (p0, p1);
		}

		/// <summary>
		/// The third Register argument must name the connector above. If either name changes
		/// without this string changing, the Java method is left without a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameProcessingFinished_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnFrameProcessingFinished (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p1);

		/// <summary>
		/// Same lazy-delegate pattern as the finished callback, here for onFrameProcessingStarted,
		/// which has the same context-and-frame-data signature.
		/// </summary>
		static Delegate cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		static Delegate GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			if (cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_));
			return cb_onFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Wraps the caller-owned references without taking ownership and forwards them to
		/// OnFrameProcessingStarted.
		/// </summary>
		static void n_OnFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrameProcessingStarted (p0, p1);
		}

		/// <summary>
		/// Being abstract, this callback must be implemented by every concrete listener, even one
		/// that has nothing to do when frame processing starts.
		/// </summary>
		[global::Android.Runtime.Register ("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnFrameProcessingStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnFrameProcessingStarted (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? p1);

		/// <summary>
		/// onObservationStarted passes only the context, so its delegate uses the single-reference
		/// shape _JniMarshal_PPL_V instead of the two-reference one.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_));
			return cb_onObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Same marshaling as the frame callbacks, but with one argument: the listener and the
		/// context are both resolved without taking ownership.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (p0);
		}

		[global::Android.Runtime.Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void OnObservationStarted (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

		/// <summary>
		/// Cached delegate for onObservationStopped, built by the connector below when the class's
		/// native methods are first registered.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_));
			return cb_onObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
		}

		/// <summary>
		/// Resolves the managed listener and the context wrapper from borrowed references, then
		/// calls OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (p0);
		}

		/// <summary>
		/// Like OnObservationStarted, this callback receives only the context and no frame data.
		/// </summary>
		[global::Android.Runtime.Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public abstract void OnObservationStopped (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0);

	}
}

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext", DoNotGenerateAcw=true)]
	internal class NativeDataCaptureContextInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext {

		/// <summary>
		/// Peer members for the Java class this invoker wraps. typeof names the invoker, so the
		/// runtime records it as the managed peer type used for these lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext", typeof (NativeDataCaptureContextInvoker));

		/// <summary>
		/// Called by the runtime when a Java reference has to be exposed as the abstract context
		/// type. The handle is adopted according to transfer, and no Java object is created.
		/// </summary>
		public NativeDataCaptureContextInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Overriding JniPeerMembers makes every InvokeAbstract call below use this class's cached
		/// Java methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker as the managed type at the boundary with Java for the objects it
		/// wraps.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getFrameOfReference' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFrameOfReference? FrameOfReference {
			// Register on the getter maps the Java method getFrameOfReference to this property.
			// Each read makes a new JNI call, and nothing is cached on the managed side.
			[global::Android.Runtime.Register ("getFrameOfReference", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFrameOfReference;", "GetGetFrameOfReferenceHandler")]
			get {
				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// implementation runs. TransferLocalRef lets the wrapper take over the returned
				// local reference, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFrameOfReference> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFrameOfReference.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFrameOfReference;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getFrameSource' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource? FrameSource {
			[global::Android.Runtime.Register ("getFrameSource", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", "GetGetFrameSourceHandler")]
			get {
				// As with FrameOfReference, each read calls getFrameSource again and wraps the
				// local reference it returns.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFrameSource.()Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getLicenseInfo' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo? LicenseInfo {
			[global::Android.Runtime.Register ("getLicenseInfo", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo;", "GetGetLicenseInfoHandler")]
			get {
				// Same pattern: one JNI call per read, with the result wrapped and owning its
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicenseInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLicenseInfo.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getSettings' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Capture.NativeRecognitionContextSettings? Settings {
			// The return type is NativeRecognitionContextSettings from the module capture
			// namespace, not the NativeDataCaptureContextSettings that ApplySettings takes.
			[global::Android.Runtime.Register ("getSettings", "()Lcom/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings;", "GetGetSettingsHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Capture.NativeRecognitionContextSettings> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSettings.()Lcom/evsanix/datacapture/core/internal/module/capture/NativeRecognitionContextSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addFrameListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextFrameListener']]"
		[global::Android.Runtime.Register ("addFrameListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", "GetAddFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler")]
		public override unsafe void AddFrameListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0)
		{
			// The argument block lives on the stack, so it needs no heap allocation and is valid
			// only for the duration of this call.
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			// A null listener is passed to Java as a null reference. Otherwise only the handle of
			// its Java peer crosses, so the listener has to be a Java.Lang.Object with a live
			// handle.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual void call through the cached method for this exact signature string, which
			// has to match the one in the Register attribute above.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addFrameListenerAsync.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", this, __p0);
			// Keeps p0 reachable until the JNI call returns. Without it, the collector could
			// finalize the wrapper after its handle was read, while Java is still using that
			// reference.
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextListener'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("addListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_IHandler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0, int p1)
		{
			// Two slots, ordered as in the (L...;I)V signature: the listener reference first, then
			// the int.
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int is passed unchanged as a JNI int, with no range check on this side.
			__p0 [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addListenerAsync.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;I)V", this, __p0);
			// Only p0 needs KeepAlive, because p1 is a plain value already stored in the argument
			// block.
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='addModeAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureMode']]"
		[global::Android.Runtime.Register ("addModeAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetAddModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture AddModeAsyncWrapped (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0)
		{
			// The result is kept in a local so that KeepAlive can run after the call and before
			// the method returns.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture __result;
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java method returns a NativeWrappedFuture object, and the wrapper takes over its
			// local reference.
			__result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (_members.InstanceMethods.InvokeAbstractObjectMethod ("addModeAsyncWrapped.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", this, __p0).Handle, JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextSettings']]"
		[global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextSettings_Handler")]
		public override unsafe void ApplySettings (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextSettings p0)
		{
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			// The settings object crosses as the handle of its Java peer.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Sends the settings to the Java applySettings method in a single void call.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("applySettings.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextSettings;)V", this, __p0);
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='disposeAsync' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disposeAsync", "()V", "GetDisposeAsyncHandler")]
		public override unsafe void DisposeAsync ()
		{
			// No arguments, so there is no argument block and no KeepAlive. This call does not
			// dispose this managed wrapper or its handle; that stays with Java.Lang.Object's
			// Dispose.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("disposeAsync.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='getFeatureAvailability' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeLicensedFeature']]"
		[global::Android.Runtime.Register ("getFeatureAvailability", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "GetGetFeatureAvailability_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeLicensedFeature_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability GetFeatureAvailability (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability __result;
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			// The licensed feature crosses as a handle, or as a null reference if p0 is null.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned availability object is wrapped and takes over the local reference. Each
			// query costs one JNI call.
			__result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getFeatureAvailability.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", this, __p0).Handle, JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeAllModesAsyncWrapped' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeAllModesAsyncWrapped", "()Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetRemoveAllModesAsyncWrappedHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture RemoveAllModesAsyncWrapped ()
		{
			// With no arguments, a null argument pointer is passed, and the returned future is
			// wrapped directly without a local.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (_members.InstanceMethods.InvokeAbstractObjectMethod ("removeAllModesAsyncWrapped.()Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeFrameListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextFrameListener']]"
		[global::Android.Runtime.Register ("removeFrameListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", "GetRemoveFrameListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextFrameListener_Handler")]
		public override unsafe void RemoveFrameListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextFrameListener p0)
		{
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Mirrors AddFrameListenerAsync: Java receives the handle of the listener being
			// removed, in the same single-argument form.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeFrameListenerAsync.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextFrameListener;)V", this, __p0);
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContextListener']]"
		[global::Android.Runtime.Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContextListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContextListener p0)
		{
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			// Counterpart of AddListenerAsync, but it takes only the listener; the int given when
			// adding is not passed back.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("removeListenerAsync.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContextListener;)V", this, __p0);
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='removeModeAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureMode']]"
		[global::Android.Runtime.Register ("removeModeAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetRemoveModeAsyncWrapped_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureMode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture RemoveModeAsyncWrapped (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture __result;
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same shape as AddModeAsyncWrapped: the mode handle goes in and a wrapped
			// NativeWrappedFuture comes out.
			__result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (_members.InstanceMethods.InvokeAbstractObjectMethod ("removeModeAsyncWrapped.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", this, __p0).Handle, JniHandleOwnership.TransferLocalRef);
			// The mode is kept reachable until Java has returned from removeModeAsyncWrapped.
			System.GC.KeepAlive (p0);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='setFrameOfReferenceViewSizeAndOrientation' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.common.geometry.SizeWithUnit'] and parameter[2][@type='float'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setFrameOfReferenceViewSizeAndOrientation", "(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FI)V", "GetSetFrameOfReferenceViewSizeAndOrientation_Lcom_evsanix_datacapture_core_common_geometry_SizeWithUnit_FIHandler")]
		public override unsafe void SetFrameOfReferenceViewSizeAndOrientation (global::Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit p0, float p1, int p2)
		{
			// Three slots, ordered as in the (L...;FI)V signature: the size object, the float,
			// then the int.
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
			// SizeWithUnit comes from the public geometry namespace, not the internal one, but it
			// crosses JNI the same way, by its Java.Lang.Object handle.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__p0 [1] = new JniArgumentValue (p1);
			// The float and the int sit by value in their JNI slots, with no conversion or check
			// on this side.
			__p0 [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setFrameOfReferenceViewSizeAndOrientation.(Lcom/evsanix/datacapture/core/common/geometry/SizeWithUnit;FI)V", this, __p0);
			// Only the size object needs to be kept alive across the call; the two numbers are
			// already copied into the block.
			System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureContext']/method[@name='setFrameSourceAsyncWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.module.source.NativeFrameSource']]"
		[global::Android.Runtime.Register ("setFrameSourceAsyncWrapped", "(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetSetFrameSourceAsyncWrapped_Lcom_evsanix_datacapture_core_internal_module_source_NativeFrameSource_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture SetFrameSourceAsyncWrapped (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFrameSource p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture __result;
			JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
			// A null frame source is sent to Java as a null reference, and the Java implementation
			// decides what that means.
			__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned future's local reference is taken over by the wrapper before p0 becomes
			// eligible for collection below.
			__result = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setFrameSourceAsyncWrapped.(Lcom/evsanix/datacapture/core/internal/module/source/NativeFrameSource;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", this, __p0).Handle, JniHandleOwnership.TransferLocalRef);
			System.GC.KeepAlive (p0);
			return __result;
		}

	}
}
