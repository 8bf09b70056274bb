/*
 * Binds DataCaptureContextSettings to its Java class. It exposes a string-keyed property store
 * through getProperty and setProperty, plus a parameterless constructor that creates the Java
 * object. The internal property calls are wrapped by the other partial, which checks names,
 * converts values between .NET and Java types, and treats a null result or an Integer equal to
 * PropertyNotFound as a missing property. The class handle and method IDs are cached in statics on
 * first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", DoNotGenerateAcw=true)]
	public sealed partial class DataCaptureContextSettings : global::Java.Lang.Object {

		/// <summary>
		/// Sentinel read by GetProperty&lt;T&gt; and TryGetProperty&lt;T&gt;: along with null, a
		/// Java Integer whose value is -1 counts as a missing property.
		/// </summary>
		private static readonly int PropertyNotFound = -1;
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", ref java_class_handle);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings", typeof (DataCaptureContextSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal DataCaptureContextSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getProperty_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		internal unsafe global::Java.Lang.Object? GetPropertyInternal (string? key)
		{
			if (id_getProperty_Ljava_lang_String_ == IntPtr.Zero)
				id_getProperty_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getProperty", "(Ljava/lang/String;)Ljava/lang/Object;");
			// The key becomes a Java string local reference, which is deleted in finally even if
			// the call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_getProperty_Ljava_lang_String_, __args);
				// Returns the raw Java object with no ! applied, so null passes through for the
				// callers to test.
				var __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static IntPtr id_setProperty_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		internal unsafe void SetPropertyInternal (string? name, global::Java.Lang.Object? value)
		{
			if (id_setProperty_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_setProperty_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// value must already be a Java object. SetProperty in the other partial converts
				// the .NET value before calling here.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallNonvirtualVoidMethod  (Handle, class_ref, id_setProperty_Ljava_lang_String_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive sits in finally so value stays reachable until the Java call has
				// finished or thrown.
				global::System.GC.KeepAlive (value);
			}
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextSettings']/constructor[@name='DataCaptureContextSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataCaptureContextSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed type other than this class, the Java instance is created from that
			// type's own registered Java class, keeping the two matched.
			if (GetType () != typeof (DataCaptureContextSettings)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Otherwise the no-argument <init> of the exact Java class is resolved once.
			// StartCreateInstance allocates the object and SetHandle adopts its local reference,
			// and FinishCreateInstance then runs the constructor on it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

	}
}
