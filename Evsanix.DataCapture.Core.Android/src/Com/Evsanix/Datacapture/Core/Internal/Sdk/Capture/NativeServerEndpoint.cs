/*
 * Binds a Java enum of server endpoints as a sealed managed class. The five static properties each
 * read one enum constant from its Java static field, identified by the field's name and type.
 * ValueOf looks up a constant by its Java name, and Values fetches all of the constants as a
 * managed array. The constructor is internal, so managed code only wraps Java enum objects and
 * never creates its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint", DoNotGenerateAcw=true)]
	public sealed class NativeServerEndpoint : global::Java.Lang.Enum {
		/// <summary>
		/// Keyed to the Java enum's class name, this table serves the static-field reads and the
		/// static method calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint", typeof (NativeServerEndpoint));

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

		/// <summary>
		/// Only wraps an existing Java reference; the Java enum has a fixed set of constants, so
		/// there is no public constructor.
		/// </summary>
		internal NativeServerEndpoint (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint None {
			get {
				// Each access reads the static field NONE through JNI again, and the wrapper takes
				// ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (_members.StaticFields.GetObjectValue ("NONE.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/field[@name='PRODUCTION_EVENTS']"
		[Register ("PRODUCTION_EVENTS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint ProductionEvents {
			get {
				// The lookup key is the Java field name plus its type descriptor, so
				// "PRODUCTION_EVENTS" must match the Java constant exactly.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (_members.StaticFields.GetObjectValue ("PRODUCTION_EVENTS.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/field[@name='PRODUCTION_IMAGE_COLLECTION']"
		[Register ("PRODUCTION_IMAGE_COLLECTION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint ProductionImageCollection {
			get {
				// Reads the PRODUCTION_IMAGE_COLLECTION constant on every access, in the same way
				// as None.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (_members.StaticFields.GetObjectValue ("PRODUCTION_IMAGE_COLLECTION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/field[@name='STAGING_EVENTS']"
		[Register ("STAGING_EVENTS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint StagingEvents {
			get {
				// Reads the STAGING_EVENTS constant on every access, and the wrapper owns the
				// returned reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (_members.StaticFields.GetObjectValue ("STAGING_EVENTS.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/field[@name='STAGING_IMAGE_COLLECTION']"
		[Register ("STAGING_IMAGE_COLLECTION")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint StagingImageCollection {
			get {
				// Reads the STAGING_IMAGE_COLLECTION constant on every access, in the same way as
				// the other properties.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (_members.StaticFields.GetObjectValue ("STAGING_IMAGE_COLLECTION.Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint ValueOf (string name)
		{
			// The lookup expects the Java constant name, not the managed property name:
			// ValueOf("STAGING_EVENTS") matches, but ValueOf("StagingEvents") does not. Java's
			// Enum.valueOf throws IllegalArgumentException for a name that matches no constant.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;";
			// Creates a local Java string for the name, which the finally block below releases.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// This is a static call on the enum class, so no instance is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name's local reference on both the success path and the exception
				// path.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeServerEndpoint']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint[] Values ()
		{
			// The id is the Java method values with no parameters, returning an array of
			// NativeServerEndpoint.
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeServerEndpoint;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array on each call. GetArray converts it into a
				// managed array of wrappers and takes ownership of the local reference.
				return (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeServerEndpoint));
			} finally {
			}
		}
	}
}
