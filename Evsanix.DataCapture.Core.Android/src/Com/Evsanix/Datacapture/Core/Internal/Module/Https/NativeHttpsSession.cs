/*
 * Binds the Java abstract class
 * com/evsanix/datacapture/core/internal/module/https/NativeHttpsSession to managed code in both
 * directions. A managed subclass overrides the abstract members. Java calls on its peer reach a
 * static n_ method through the connector named in each Register attribute and a native delegate
 * cached on first use; that method resolves the managed objects and calls the override. When Java
 * hands over an instance that has no managed subclass, NativeHttpsSessionInvoker wraps it and
 * forwards each member to Java by its JNI name and signature. A session exposes its configuration
 * and delegate and turns a NativeHttpsRequest into a NativeHttpsTask.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, because the
	/// Java class it names already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSession", DoNotGenerateAcw=true)]
	public abstract class NativeHttpsSession : global::Java.Lang.Object {


		/// <summary>
		/// The JNI class handle for the Java type, read from the shared _members so it resolves the
		/// class only once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own Java class and managed type,
		/// which the runtime compares with an instance's actual type when dispatching.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected NativeHttpsSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One per managed type. It caches the Java class and the method IDs looked up by name and
		/// signature, and is tied to NativeHttpsSession through typeof.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSession", typeof (NativeHttpsSession));

		/// <summary>
		/// Holds the native delegate for getConfiguration. It stays null until the handler below is
		/// first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_getConfiguration;
#pragma warning disable 0169
		/// <summary>
		/// The handler named as the connector for getConfiguration. _JniMarshal_PP_L is the (env,
		/// this) shape returning an object reference.
		/// </summary>
		static Delegate GetGetConfigurationHandler ()
		{
			if (cb_getConfiguration == null)
				cb_getConfiguration = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfiguration);
			return cb_getConfiguration;
		}

		/// <summary>
		/// Java-to-managed entry for getConfiguration. The peer is resolved with DoNotTransfer
		/// because the incoming reference belongs to the JNI call frame. The override's result goes
		/// back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Configuration);
		}
#pragma warning restore 0169

		static Delegate cb_getDelegate;
#pragma warning disable 0169
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Same path as n_GetConfiguration, returning whatever the override's Delegate getter
		/// yields.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached native delegate for setDelegate, built on first request in the same way as the
		/// others.
		/// </summary>
		static Delegate cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_ == null)
				cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_);
			return cb_setDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_;
		}

		/// <summary>
		/// Resolves both the target and the argument without taking over their references. A zero
		/// native_p0 resolves to null, so Java passing null clears the managed Delegate.
		/// </summary>
		static void n_SetDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Delegate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached native delegate for shouldAllowExpiredCertificates. _JniMarshal_PPZ_V takes a
		/// Java boolean and returns nothing.
		/// </summary>
		static Delegate cb_shouldAllowExpiredCertificates_Z;
#pragma warning disable 0169
		static Delegate GetShouldAllowExpiredCertificates_ZHandler ()
		{
			if (cb_shouldAllowExpiredCertificates_Z == null)
				cb_shouldAllowExpiredCertificates_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShouldAllowExpiredCertificates_Z);
			return cb_shouldAllowExpiredCertificates_Z;
		}

		/// <summary>
		/// The Java boolean arrives already marshalled as a bool, so only the target object has to
		/// be resolved.
		/// </summary>
		static void n_ShouldAllowExpiredCertificates_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAllowExpiredCertificates (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached native delegate for startRequest, which takes one object reference and returns
		/// one.
		/// </summary>
		static Delegate cb_startRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_;
#pragma warning disable 0169
		static Delegate GetStartRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_Handler ()
		{
			if (cb_startRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_ == null)
				cb_startRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StartRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_);
			return cb_startRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_;
		}

		/// <summary>
		/// Resolves the request argument, calls the override, and returns its task to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_StartRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartRequest (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so Java code can read the configuration through this type but
		/// cannot replace it.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration Configuration {
			[global::Android.Runtime.Register ("getConfiguration", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;", "GetGetConfigurationHandler")] get;
		}

		/// <summary>
		/// getDelegate and setDelegate are bound separately, and each accessor names its own
		/// connector handler.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate Delegate {
			[global::Android.Runtime.Register ("getDelegate", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;", "GetGetDelegateHandler")] get;
			[global::Android.Runtime.Register ("setDelegate", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;)V", "GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_Handler")] set;
		}

		/// <summary>
		/// (Z)V: takes one Java boolean and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("shouldAllowExpiredCertificates", "(Z)V", "GetShouldAllowExpiredCertificates_ZHandler")]
		public abstract void ShouldAllowExpiredCertificates (bool p0);

		[global::Android.Runtime.Register ("startRequest", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;", "GetStartRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask StartRequest (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest p0);

		/// <summary>
		/// Creates a new Java instance for a managed object built from managed code.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHttpsSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this object is being activated for an existing Java
			// instance. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// GetType() passes the runtime type, so a managed subclass gets an instance of its own
			// Java class rather than the abstract base.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets the wrapper take over the local reference and release it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// The handle is attached before FinishCreateInstance, so the managed peer is already
			// bound when the Java constructor completes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Wraps Java objects of this class that have no managed subclass. Its own _members is keyed to
	/// the invoker type.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSession", DoNotGenerateAcw=true)]
	internal class NativeHttpsSessionInvoker : NativeHttpsSession {
		public NativeHttpsSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSession", typeof (NativeHttpsSessionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Calls getConfiguration through InvokeAbstractObjectMethod, so the Java object's own
		/// implementation runs. The returned local reference is taken over by the resulting
		/// wrapper.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration Configuration {
			[global::Android.Runtime.Register ("getConfiguration", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;", "GetGetConfigurationHandler")]
			get {
				const string __id = "getConfiguration.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;";
		// A null argument pointer is passed for methods with no parameters.
		global::Java.Interop.JniArgumentValue* __args = null;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter each forward to their Java counterpart. The getter wraps the
		/// returned reference as in Configuration.
		/// </summary>
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate Delegate {
			[global::Android.Runtime.Register ("getDelegate", "()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;", "GetGetDelegateHandler")]
			get {
				const string __id = "getDelegate.()Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;";
		global::Java.Interop.JniArgumentValue* __args = null;
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDelegate", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;)V", "GetSetDelegate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionDelegate_Handler")]
			set {
				const string __id = "setDelegate.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionDelegate;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null value is sent as a zero handle, so Java receives null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				// Keeps the managed wrapper, and with it the handle just passed, alive until the
				// Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}


		[global::Android.Runtime.Register ("shouldAllowExpiredCertificates", "(Z)V", "GetShouldAllowExpiredCertificates_ZHandler")]
		public override unsafe void ShouldAllowExpiredCertificates (bool p0)
		{
			const string __id = "shouldAllowExpiredCertificates.(Z)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The bool is packed directly into the single argument slot.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("startRequest", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;", "GetStartRequest_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsRequest_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask StartRequest (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsRequest p0)
		{
			const string __id = "startRequest.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsRequest;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTask;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null request is sent to Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive is placed after both the call and the wrapping of the result, so p0's
			// handle stays valid throughout.
			global::System.GC.KeepAlive (p0);
			return __r;
		}
	}
}
