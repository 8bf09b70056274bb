/*
 * Mirrors a Java enum of task states for managed code. Each static property reads the matching
 * Java static field over JNI on every access and wraps the result, and ValueOf and Values call the
 * Java enum's own static methods, so the Java class remains the source of the constants. Instances
 * come only from JNI references, since the constructor is internal and takes a handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']"
	[global::Android.Runtime.RegisterAttribute("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState", DoNotGenerateAcw=true)]
	public sealed partial class NativeHttpsTaskState : global::Java.Lang.Enum {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']/field[@name='ACTIVE']"
		[Register ("ACTIVE")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState Active {
			get {
				// Reads the static field by name and type signature, then GetObject takes over the
				// returned local reference and yields the managed wrapper; nothing is cached, so
				// each access makes a JNI call.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState> (_members.StaticFields.GetObjectValue ("ACTIVE.Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState Cancelled {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState> (_members.StaticFields.GetObjectValue ("CANCELLED.Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState Completed {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState> (_members.StaticFields.GetObjectValue ("COMPLETED.Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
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
		/// Used when wrapping a Java reference; managed code never builds a new state itself.
		/// </summary>
		internal NativeHttpsTaskState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState", typeof (NativeHttpsTaskState));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState ValueOf (string name)
		{
			// Creates a Java string holding name; its local reference must be deleted, which the
			// finally block does.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One stack slot is enough for valueOf's single String parameter and needs no heap
				// allocation or release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's Enum.valueOf matches names exactly: "COMPLETED" yields the same constant
				// as Completed, while "completed" or an unknown name throws
				// IllegalArgumentException from Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not valueOf throws, so a bad name never leaks the string's local
				// reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.https']/class[@name='NativeHttpsTaskState']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState[] Values ()
		{
			// values() returns a new Java array of the constants in declaration order; GetArray
			// copies it into a managed array of the given element type and, with TransferLocalRef,
			// releases the Java array reference.
			return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/core/internal/module/https/NativeHttpsTaskState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Evsanix.Datacapture.Core.Internal.Module.Https.NativeHttpsTaskState));
		}

	}
}
