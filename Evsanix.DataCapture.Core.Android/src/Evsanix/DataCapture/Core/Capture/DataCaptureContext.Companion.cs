/*
 * Wraps the Java companion object of DataCaptureContext, whose instance methods offer the same
 * builder and license-key factories as the outer class's static members. Unlike those static
 * calls, each method here resolves an instance method ID and calls it nonvirtually on this
 * companion's Handle, so a Companion peer wrapping the Java companion instance must exist first.
 * Strings cross as local references that are deleted in finally blocks, and results are wrapped by
 * GetObject, which takes ownership of the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {

	public partial class DataCaptureContext {

		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContext$Companion", DoNotGenerateAcw=true)]
		internal sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Class handle cache for the companion class. It is separate from the outer class's
			/// cache because the nested Java class is looked up by its own $-qualified name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evsanix/datacapture/core/capture/DataCaptureContext$Companion", ref java_class_handle);
				}
			}

			/// <summary>
			/// Peer member table for the companion class, backing JniPeerMembers and the two
			/// threshold properties below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContext$Companion", typeof (Companion));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only reachable internally. The peer is created around an existing Java companion
			/// reference, with transfer deciding ownership.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same field name as the outer class's static ID cache, but a distinct field of the
			/// nested class, holding an instance method ID.
			/// </summary>
			static IntPtr id_builder_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext.Companion']/method[@name='builder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("builder", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
			public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder Builder (string? licenseKey)
			{
				// GetMethodID, not GetStaticMethodID: builder here is an instance method of the
				// companion object.
				if (id_builder_Ljava_lang_String_ == IntPtr.Zero)
					id_builder_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "builder", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;");
				IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_licenseKey);
					// The call targets this companion's Handle. The license-key local reference
					// stays valid for the call and is freed in finally.
					var __ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_builder_Ljava_lang_String_, __args);
					// The ! only silences nullable analysis; if Java returns null, GetObject still
					// yields null.
					var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__ret, JniHandleOwnership.TransferLocalRef)!;
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_licenseKey);
				}
			}

			static IntPtr id_forLicenseKey_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext.Companion']/method[@name='forLicenseKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext ForLicenseKey (string? licenseKey)
			{
				// Instance-method lookup for the single-key forLicenseKey, cached once in the
				// companion's own field.
				if (id_forLicenseKey_Ljava_lang_String_ == IntPtr.Zero)
					id_forLicenseKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forLicenseKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
				IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_licenseKey);
					var __ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_forLicenseKey_Ljava_lang_String_, __args);
					var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__ret, JniHandleOwnership.TransferLocalRef)!;
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_licenseKey);
				}
			}

			static IntPtr id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_;
			/// <summary>
			/// Obsolete two-string overload; deviceName is sent as the second Java argument.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContext.Companion']/method[@name='forLicenseKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("forLicenseKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext ForLicenseKey (string? licenseKey, string? deviceName)
			{
				if (id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "forLicenseKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContext;");
				// Both Java strings are created before try so the finally block can delete each of
				// them after the call.
				IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
				IntPtr native_deviceName = JNIEnv.NewString (deviceName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_licenseKey);
					__args [1] = new JniArgumentValue (native_deviceName);
					var __ret = JNIEnv.CallNonvirtualObjectMethod  (Handle, class_ref, id_forLicenseKey_Ljava_lang_String_Ljava_lang_String_, __args);
					var __rsval = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (__ret, JniHandleOwnership.TransferLocalRef)!;
					return __rsval;
				} finally {
					JNIEnv.DeleteLocalRef (native_licenseKey);
					JNIEnv.DeleteLocalRef (native_deviceName);
				}
			}

		}
	}
}
