/*
 * Wraps a Java object implementing the OcrBackend interface so managed code can call its
 * deinitialize method through IOcrBackend. It also routes Java calls to a managed implementation
 * through n_Deinitialize. Like the environment invoker, it validates the handle, holds the runtime
 * class as a global reference, looks up the method ID on first use, and releases the class
 * reference on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk
{
	[Register ("com/evsanix/datacapture/core/internal/sdk/OcrBackend", DoNotGenerateAcw=true)]
	internal class IOcrBackendInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackend {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/OcrBackend", typeof (IOcrBackendInvoker));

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

		public static new global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackend? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackend> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not an OcrBackend. The InvalidCastException message
			// names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.OcrBackend"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only once and zeroes it before the base disposal
			// releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOcrBackendInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global because it must outlive this constructor's JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_deinitialize;
		static Delegate GetDeinitializeHandler ()
		{
			// The delegate is built once, on the first request, and reused for later
			// registrations.
			if (cb_deinitialize == null)
				cb_deinitialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Deinitialize);
			return cb_deinitialize;
		}

		static void n_Deinitialize (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed implementation without taking over Java's reference and
			// forwards the call to it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Deinitialize ();
		}

		IntPtr id_deinitialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='OcrBackend']/method[@name='deinitialize' and count(parameter)=0]"
		public unsafe void Deinitialize ()
		{
			// The method ID is resolved on the first call against the object's runtime class and
			// then reused. The call returns nothing, so no reference needs releasing.
			if (id_deinitialize == IntPtr.Zero)
				id_deinitialize = JNIEnv.GetMethodID (class_ref, "deinitialize", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_deinitialize);
		}

	}
}
