/*
 * Binds the Java abstract class NativeHttpsSessionFactory, whose only method, create, turns a
 * NativeHttpsSessionConfiguration into a NativeHttpsSession. A managed subclass implements Create.
 * Java calls on its peer reach that override through the cached connector delegate and n_Create,
 * and the returned session goes back to Java as a local reference. For a factory implemented only
 * in Java, NativeHttpsSessionFactoryInvoker forwards Create to the Java object. The returned
 * session is itself a NativeHttpsSession wrapper, either a managed subclass or a
 * NativeHttpsSessionInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	/// <summary>
	/// Maps this managed type onto the existing Java class without producing a Java callable
	/// wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", DoNotGenerateAcw=true)]
	public abstract class NativeHttpsSessionFactory : global::Java.Lang.Object {


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java factory; transfer says whether the incoming reference becomes
		/// this wrapper's to release.
		/// </summary>
		protected NativeHttpsSessionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the factory's Java class and the create method ID.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", typeof (NativeHttpsSessionFactory));

		/// <summary>
		/// Native delegate for create, built once on first request and reused after that.
		/// </summary>
		static Delegate cb_create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in Create's Register attribute. _JniMarshal_PPL_L takes one object
		/// reference and returns one.
		/// </summary>
		static Delegate GetCreate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_Handler ()
		{
			if (cb_create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_ == null)
				cb_create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_);
			return cb_create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_;
		}

		/// <summary>
		/// Java-to-managed entry for create. The configuration is resolved without taking over its
		/// reference, and a zero handle arrives as null.
		/// </summary>
		static IntPtr n_Create_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionFactory __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The session the override returns is handed back as a new local reference that Java
			// then owns.
			return JNIEnv.ToLocalJniHandle (__this.Create (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The override receives the configuration and must return a NativeHttpsSession.
		/// </summary>
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;", "GetCreate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration p0);

		/// <summary>
		/// Creates the Java peer for a managed factory subclass.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeHttpsSessionFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance already backs this object, such as during
			// activation from Java.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// GetType() rather than the declared type, so a subclass gets its own Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference to this wrapper before construction completes.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}

	/// <summary>
	/// Wraps Java-only factory implementations so managed code can call Create on them.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", DoNotGenerateAcw=true)]
	internal class NativeHttpsSessionFactoryInvoker : NativeHttpsSessionFactory {
		public NativeHttpsSessionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker's own member cache, separate from the abstract type's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionFactory", typeof (NativeHttpsSessionFactoryInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;", "GetCreate_Lcom_evsanix_datacapture_core_internal_module_https_NativeHttpsSessionConfiguration_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession Create (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSessionConfiguration p0)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsSession;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null configuration is sent to Java as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned session and releases the local reference. The result may be a
			// managed subclass's peer or a new invoker.
			var __r = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the configuration wrapper alive until the call and the wrapping of the result
			// are both done.
			global::System.GC.KeepAlive (p0);
			return __r;
		}

	}
}
