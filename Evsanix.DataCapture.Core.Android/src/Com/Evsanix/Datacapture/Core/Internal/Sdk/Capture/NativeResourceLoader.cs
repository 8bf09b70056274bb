/*
 * Binds a Java abstract class whose single method, load, takes a String and returns a byte array.
 * When Java calls load on a managed subclass, n_Load converts the Java string to a managed string,
 * runs the managed override, and copies the resulting bytes into a new Java array. In the other
 * direction, the invoker turns a managed string into a Java string, calls load virtually, copies
 * the returned Java array into a managed byte array, and then frees the temporary string
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeResourceLoader']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader", DoNotGenerateAcw=true)]
	public abstract class NativeResourceLoader : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by name for every JNI lookup in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader", typeof (NativeResourceLoader));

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
		protected NativeResourceLoader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeResourceLoader']/constructor[@name='NativeResourceLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeResourceLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java constructed the object and is activating this
			// managed peer, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that managed subclasses allocate their own Java
			// wrapper class; the handle is attached before the Java constructor runs.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The field name carries the Java parameter type, because the delegate is keyed to the
		/// overload load(String).
		/// </summary>
		static Delegate cb_load_Ljava_lang_String_;

		static Delegate GetLoad_Ljava_lang_String_Handler ()
		{
			if (cb_load_Ljava_lang_String_ == null)
				cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_);
			return cb_load_Ljava_lang_String_;
		}

		/// <summary>
		/// Both incoming references belong to the JNI call, so neither this nor p0 is taken over by
		/// the wrappers made here.
		/// </summary>
		static IntPtr n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeResourceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes into a new Java byte[] and returns it as a local
			// reference.
			return JNIEnv.NewArray (__this.Load (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeResourceLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)[B", "GetLoad_Ljava_lang_String_Handler")]
		public abstract byte[] Load (string p0);

	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader", DoNotGenerateAcw=true)]
	internal class NativeResourceLoaderInvoker : NativeResourceLoader {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeResourceLoader", typeof (NativeResourceLoaderInvoker));

		public NativeResourceLoaderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeResourceLoader']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("load", "(Ljava/lang/String;)[B", "GetLoad_Ljava_lang_String_Handler")]
		public override unsafe byte[] Load (string p0)
		{
			const string __id = "load.(Ljava/lang/String;)[B";
			// Creates a local Java string reference; this method owns it until the finally block
			// releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id "load.(Ljava/lang/String;)[B" is the method name, a dot, and then the
				// signature: it takes a String and returns byte[].
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Copies the Java array into a managed byte[] and takes ownership of the returned
				// local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Releases the argument's local reference whether the call succeeds or throws, so
				// repeated loads do not use up local reference slots.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
