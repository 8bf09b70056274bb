/*
 * Wraps a Java enum with three constants describing whether a feature is supported, unsupported or
 * unknown. Constant properties, ValueOf and Values all go through the static _members table, which
 * looks up Java fields and methods by "name.descriptor" keys. Each property read is a fresh JNI
 * static field read whose local reference is handed to the wrapper lookup for release. ValueOf
 * creates a temporary Java string and deletes it in a finally block; Values converts the Java
 * array into a managed array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability", DoNotGenerateAcw=true)]
	public sealed class NativeFeatureAvailability : global::Java.Lang.Enum {

		/// <summary>
		/// One lookup table per class, shared by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability", typeof (NativeFeatureAvailability));

		/// <summary>
		/// Exposes the Java class handle held by the table to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, by wrapping an existing Java reference; transfer
		/// decides who owns that reference.
		/// </summary>
		internal NativeFeatureAvailability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']/field[@name='SUPPORTED']"
		[Register ("SUPPORTED")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability Supported {
			get {
				// A key whose name or descriptor does not match a Java static field makes the
				// lookup fail at read time, not at build time.
				const string __id = "SUPPORTED.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Ownership of the returned local reference passes to the wrapper lookup, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability Unknown {
			get {
				const string __id = "UNKNOWN.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// Read on each access; nothing is cached by this property.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']/field[@name='UNSUPPORTED']"
		[Register ("UNSUPPORTED")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability Unsupported {
			get {
				const string __id = "UNSUPPORTED.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// As with the other constants, the wrapper lookup takes the local reference and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
			// A null name becomes a null Java reference, and Java's valueOf throws for it instead
			// of returning a value.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Only an exact, case-sensitive match succeeds: "SUPPORTED" returns the constant,
				// whereas "supported" makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string in finally frees it on both the normal and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeFeatureAvailability']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeatureAvailability;";
			// Java builds a new array for values() on each call, so callers never share one array.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The returned array has one wrapper per Java constant, in Java's declaration order,
			// and the Java array reference is released.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeatureAvailability));
		}

	}
}
