/*
 * Wraps a Java enum listing six licensed-feature constants and exposes its valueOf and values
 * methods. Every constant property reads the Java static field on each access through the shared
 * _members table and gives the local reference to the wrapper lookup, which owns and releases it.
 * ValueOf converts a name to a temporary Java string, asks Java for the matching constant and
 * deletes the string in a finally block, so a failed lookup leaks nothing. Values turns the Java
 * array into a managed array of wrappers. No constructor creates a Java object; instances only
 * come from wrapping existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature", DoNotGenerateAcw=true)]
	public sealed class NativeLicensedFeature : global::Java.Lang.Enum {

		/// <summary>
		/// Caches this enum's JNI class, field and method lookups under "name.descriptor" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature", typeof (NativeLicensedFeature));

		/// <summary>
		/// Handle of the Java class held by the member table, for use elsewhere in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType bind this wrapper to one Java class and one managed
		/// type for the runtime's call helpers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so constants are obtained through the static properties, not constructed.
		/// </summary>
		internal NativeLicensedFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='AUGMENTED_REALITY']"
		[Register ("AUGMENTED_REALITY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature AugmentedReality {
			get {
				// Key is the Java field name followed by its type descriptor; a mismatch makes the
				// lookup fail when the property is first read.
				const string __id = "AUGMENTED_REALITY.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes the returned local reference to the wrapper lookup for
				// release.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='CASE']"
		[Register ("CASE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Case {
			get {
				const string __id = "CASE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Same path as AugmentedReality: a fresh static field read, then wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='HIDE_LOGO']"
		[Register ("HIDE_LOGO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature HideLogo {
			get {
				const string __id = "HIDE_LOGO.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Each read repeats the JNI field access; callers in tight loops can keep the
				// result in a local.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='OCR']"
		[Register ("OCR")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature Ocr {
			get {
				const string __id = "OCR.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Wraps the value of Java's OCR static field on each read.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='SHOW_MUST_GO_ONLINE_MESSAGE']"
		[Register ("SHOW_MUST_GO_ONLINE_MESSAGE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ShowMustGoOnlineMessage {
			get {
				const string __id = "SHOW_MUST_GO_ONLINE_MESSAGE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// The field name in the key matches the Java constant exactly, including
				// underscores.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/field[@name='SHOW_TEST_LICENSE_MESSAGE']"
		[Register ("SHOW_TEST_LICENSE_MESSAGE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ShowTestLicenseMessage {
			get {
				const string __id = "SHOW_TEST_LICENSE_MESSAGE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Last of the six constants; each constant property follows the same
				// read-then-wrap steps.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
			// Creates a Java string local reference from name; a null name becomes a null
			// reference, which Java's valueOf rejects by throwing.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is exact and case-sensitive: "HIDE_LOGO" returns that constant, while
				// "HideLogo" makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string on both success and exception paths.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicensedFeature']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeLicensedFeature;";
			// Java returns a newly built array for values() on each call, so each managed result
			// is independent.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Copies the Java array into a managed array of six wrappers in Java's declaration
			// order and releases the Java array reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeLicensedFeature));
		}

	}
}
