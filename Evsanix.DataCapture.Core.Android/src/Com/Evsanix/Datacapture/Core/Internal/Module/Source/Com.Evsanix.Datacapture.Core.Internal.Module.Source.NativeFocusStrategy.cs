/*
 * Makes a Java enum of focus strategies usable from .NET on Android by reading its constants and
 * calling its static valueOf and values methods through JNI. Every member goes through the shared
 * _members table, which resolves the Java class once and caches field and method IDs keyed by
 * name-and-signature strings. Managed code never creates instances itself. Each one arrives from
 * Java as a handle and is wrapped by Java.Lang.Object.GetObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeFocusStrategy']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy", DoNotGenerateAcw=true)]
	public sealed class NativeFocusStrategy : global::Java.Lang.Enum {

		/// <summary>
		/// JNI lookup table for this type. The string is the slash-separated Java class path, and
		/// typeof links that Java class to this managed type so GetObject picks this wrapper for
		/// handles of that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy", typeof (NativeFocusStrategy));

		[Register ("AUTO")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy Auto {
			get {
				// Each read of Auto does a new static field fetch. The ID "AUTO.L…;" splits at the
				// dot into the field name and its JNI type descriptor. TransferLocalRef hands the
				// returned local reference to the wrapper to release, so repeated reads do not
				// pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("AUTO.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CONTINUOUS_UNTIL_NO_SCAN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy ContinuousUntilNoScan {
			get {
				// Nothing is cached on the managed side, so every read of this property crosses
				// JNI again; a hot path can keep the result in a local.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("CONTINUOUS_UNTIL_NO_SCAN.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FORCE_CONTINUOUS")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy ForceContinuous {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("FORCE_CONTINUOUS.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FORCE_RETRIGGER")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy ForceRetrigger {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("FORCE_RETRIGGER.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ONLY_ON_REQUEST")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy OnlyOnRequest {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("ONLY_ON_REQUEST.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RETRIGGER_UNTIL_SCAN")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy RetriggerUntilScan {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (_members.StaticFields.GetObjectValue ("RETRIGGER_UNTIL_SCAN.Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the resolved Java class, for code that needs a jclass value directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base check whether the runtime
		/// type is exactly this wrapper, which selects how JNI calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot create new constants; the runtime only wraps Java
		/// objects that already exist.
		/// </summary>
		internal NativeFocusStrategy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeFocusStrategy']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy ValueOf (string name)
		{
			// NewString returns a local reference that the finally block deletes. It is released
			// even when the Java valueOf throws, as it does for a name matching no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeFocusStrategy']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeFocusStrategy;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java values() returns an array that GetArray copies into a managed array of
				// wrappers, in Java declaration order. TransferLocalRef then frees the array's
				// local reference. Each call repeats the JNI round trip.
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeFocusStrategy));
			} finally {
			}
		}

	}
}
