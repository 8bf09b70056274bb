/*
 * Reads values from a Java version holder class: a static version string, a static instance field,
 * and an instance getProperty call that takes a property name. Each static field is read afresh
 * through the shared peer-member table on every property access. No value is cached on the managed
 * side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureVersion']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureVersion", DoNotGenerateAcw=true)]
	public sealed class DataCaptureVersion : global::Java.Lang.Object {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureVersion", typeof (DataCaptureVersion));


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureVersion']/field[@name='VERSION_STRING']"
		[Register ("VERSION_STRING")]
		public static string Version {
			get {
				// Reads the static String field. GetString copies it into a .NET string and takes
				// over the local reference so it is freed.
				const string __id = "VERSION_STRING.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureVersion']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		internal static global::Evsanix.DataCapture.Core.Capture.DataCaptureVersion Instance {
			get {
				// Fetches the static instance field on every access and wraps the object it holds.
				const string __id = "INSTANCE.Lcom/evsanix/datacapture/core/capture/DataCaptureVersion;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureVersion> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataCaptureVersion); }
		}

		internal DataCaptureVersion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureVersion']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/Object;", "")]
		internal unsafe global::Java.Lang.Object GetPropertyInternal (string name)
		{
			const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/Object;";
			// The name goes across as a JNI local reference, which the finally block deletes even
			// if getProperty throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is typed only as a Java object, so callers must cast or convert it
				// themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

	}
}
