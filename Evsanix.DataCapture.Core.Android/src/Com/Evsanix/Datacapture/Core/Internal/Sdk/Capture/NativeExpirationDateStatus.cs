/*
 * Exposes the three constants of a Java enum, plus its valueOf and values methods, through a
 * sealed managed wrapper. Each constant property reads the Java static field through the shared
 * _members table on every access and passes the result to the wrapper lookup, so no value is
 * cached in managed fields. ValueOf turns a name into a Java string, calls the Java static method
 * and always frees that string; Values copies the Java array into a managed array. Instances only
 * come from wrapping existing Java references through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus", DoNotGenerateAcw=true)]
	public sealed class NativeExpirationDateStatus : global::Java.Lang.Enum {

		/// <summary>
		/// Caches the JNI class, field and method lookups for this enum, keyed by "name.descriptor"
		/// strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus", typeof (NativeExpirationDateStatus));

		/// <summary>
		/// Raw handle of the Java class reference held by the member table, for code in this
		/// assembly that needs the class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type bound to this
		/// wrapper to the runtime's call helpers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only the runtime's wrapping path creates instances; user code gets
		/// constants through the static properties.
		/// </summary>
		internal NativeExpirationDateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']/field[@name='AVAILABLE']"
		[Register ("AVAILABLE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus Available {
			get {
				// The key is the field name plus its type descriptor; if the Java field were
				// renamed or retyped, the lookup would fail when the property is read.
				const string __id = "AVAILABLE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// The static field read yields a local reference, which TransferLocalRef hands to
				// the wrapper lookup to release.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']/field[@name='NOT_AVAILABLE']"
		[Register ("NOT_AVAILABLE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus NotAvailable {
			get {
				const string __id = "NOT_AVAILABLE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']/field[@name='PERPETUAL']"
		[Register ("PERPETUAL")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus Perpetual {
			get {
				const string __id = "PERPETUAL.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
			// NewString creates a Java string local reference from the name; a null name becomes a
			// null reference, which Java's enum valueOf rejects with an exception.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Matching is exact and case-sensitive: "AVAILABLE" returns the constant, while
				// "Available" makes Java throw IllegalArgumentException, which surfaces from this
				// call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so a failed lookup still frees the temporary Java
				// string.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeExpirationDateStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
			// Java's values() returns a new array on each call, so the managed copy made below can
			// be changed without affecting the enum.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrappers, using the element type given by typeof,
			// and releases the Java array reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus));
		}

	}
}
