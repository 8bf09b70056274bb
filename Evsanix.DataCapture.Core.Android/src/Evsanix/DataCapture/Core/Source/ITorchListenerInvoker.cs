/*
 * Lets .NET code call a Java torch listener, and lets Java call a .NET one, with a single
 * callback. The constructor rejects objects that are not instances of the Java interface and keeps
 * a global reference to their class. OnTorchStateChanged looks up its method ID on that class once
 * and passes the state's handle. A static getter caches the delegate through which Java reaches
 * n_OnTorchStateChanged.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='TorchListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchListener", DoNotGenerateAcw=true)]
	internal class ITorchListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Source.ITorchListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchListener", typeof (ITorchListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static  new global::Evsanix.DataCapture.Core.Source.ITorchListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (handle, transfer);
		}

		/// <summary>
		/// A handle whose object does not implement the interface throws InvalidCastException here,
		/// before the base constructor takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.source.TorchListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so repeated disposal deletes the global
			// reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITorchListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one kept in class_ref and then
			// freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate once and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetOnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_Handler ()
		{
			if (cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == null)
				cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_);
			return cb_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
		}

		/// <summary>
		/// Called from Java. It resolves the receiver and the state to managed peers without taking
		/// ownership of either reference, then dispatches to the managed listener.
		/// </summary>
		static void n_OnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::Evsanix.DataCapture.Core.Source.ITorchListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.ITorchListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Source.TorchState state = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchState> (native_state, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnTorchStateChanged (state);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stays IntPtr.Zero until the first call; the ID is then reused for every later call on
		/// this wrapper.
		/// </summary>
		IntPtr id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_;
		public unsafe void OnTorchStateChanged (global::Evsanix.DataCapture.Core.Source.TorchState state)
		{
			if (id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ == IntPtr.Zero)
				id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_ = JNIEnv.GetMethodID (class_ref, "onTorchStateChanged", "(Lcom/evsanix/datacapture/core/source/TorchState;)V");
			JValue* __args = stackalloc JValue [1];
			// A null state is sent as a null Java reference instead of being dereferenced.
			__args [0] = new JValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_, __args);
		}

	}
}

#pragma warning restore 1591
