/*
 * Lets managed code call a Java object that implements the AndroidEnvironment interface through
 * IAndroidEnvironment, and lets Java call back into a managed implementation. The constructor
 * checks the handle's class and holds the object's runtime class as a global reference. The
 * property accessors look up and cache method IDs against that class on first use. The static n_
 * callbacks, whose delegates the Get...Handler methods create, route Java calls to the managed
 * ApplicationContext property. Dispose releases the held class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk
{
	[Register ("com/evsanix/datacapture/core/internal/sdk/AndroidEnvironment", DoNotGenerateAcw=true)]
	internal class IAndroidEnvironmentInvoker : global::Java.Lang.Object, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironment {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/AndroidEnvironment", typeof (IAndroidEnvironmentInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface, so method
		/// lookups find the concrete implementation. It is zero after Dispose.
		/// </summary>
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

		public static new global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironment? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironment> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor through the constructor initializer. A handle whose
		/// object does not implement the interface is rejected with InvalidCastException, and the
		/// message names its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.core.internal.sdk.AndroidEnvironment"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once and then zeroes it, so a second Dispose does not
			// delete it again; the base then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAndroidEnvironmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one because local references
			// become invalid when the current JNI frame returns, while class_ref is used on later
			// calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getApplicationContext;
		static Delegate GetGetApplicationContextHandler ()
		{
			// Created on the first request and reused afterwards. It adapts
			// n_GetApplicationContext to the JNI calling convention.
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementation for the Java caller without taking over Java's
			// reference (DoNotTransfer). It returns the context as a new local reference for the
			// JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ApplicationContext);
		}

		static Delegate cb_setApplicationContext_Landroid_content_Context_;
		static Delegate GetSetApplicationContext_Landroid_content_Context_Handler ()
		{
			if (cb_setApplicationContext_Landroid_content_Context_ == null)
				cb_setApplicationContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetApplicationContext_Landroid_content_Context_);
			return cb_setApplicationContext_Landroid_content_Context_;
		}

		static void n_SetApplicationContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both the object and the context are borrowed with DoNotTransfer, so Java keeps
			// ownership of them.
			var value = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplicationContext = value;
		}

		/// <summary>
		/// Method IDs are cached per instance and resolved on first use against class_ref.
		/// </summary>
		IntPtr id_getApplicationContext;
		IntPtr id_setApplicationContext_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getApplicationContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context? ApplicationContext {
			get {
				if (id_getApplicationContext == IntPtr.Zero)
					id_getApplicationContext = JNIEnv.GetMethodID (class_ref, "getApplicationContext", "()Landroid/content/Context;");
				// TransferLocalRef gives the returned local reference to the wrapper, so nothing
				// is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getApplicationContext), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setApplicationContext_Landroid_content_Context_ == IntPtr.Zero)
					id_setApplicationContext_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "setApplicationContext", "(Landroid/content/Context;)V");
				JValue* __args = stackalloc JValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setApplicationContext_Landroid_content_Context_, __args);
			}
		}
	}

}
