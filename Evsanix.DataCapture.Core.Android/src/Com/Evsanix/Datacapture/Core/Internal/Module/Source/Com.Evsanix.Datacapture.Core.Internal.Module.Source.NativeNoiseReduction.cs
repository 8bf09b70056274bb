/*
 * Makes a Java enum of noise reduction levels usable from .NET on Android. It exposes three
 * constants as static properties that fetch the Java fields on every read. It also offers valueOf
 * and values, which call the enum's static Java methods. One per-type member table caches the
 * class and IDs used by all of these.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Source {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeNoiseReduction']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction", DoNotGenerateAcw=true)]
	public sealed class NativeNoiseReduction : global::Java.Lang.Enum {

		/// <summary>
		/// Ties the Java enum class path to this managed type, so handles of that class are wrapped
		/// as NativeNoiseReduction.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction", typeof (NativeNoiseReduction));

		[Register ("FAST")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction Fast {
			get {
				// Reads the FAST static field on each access. TransferLocalRef makes the wrapper
				// responsible for freeing the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (_members.StaticFields.GetObjectValue ("FAST.Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HIGH_QUALITY")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction HighQuality {
			get {
				// HIGH_QUALITY works like FAST. The field is found by name plus JNI descriptor, so
				// renaming the Java constant would break this lookup at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (_members.StaticFields.GetObjectValue ("HIGH_QUALITY.Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OFF")]
		public static global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction Off {
			get {
				// Reads this enum's own OFF field; it is independent of the macro autofocus OFF.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (_members.StaticFields.GetObjectValue ("OFF.Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the resolved Java class, for callers needing the jclass itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the base class detect whether it is dealing with
		/// exactly this type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reserved for the runtime to wrap existing Java constants.
		/// </summary>
		internal NativeNoiseReduction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeNoiseReduction']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction ValueOf (string name)
		{
			// The name becomes a Java string local reference that is deleted in finally, whether
			// valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", __args);
				// The constant returned by valueOf is wrapped with TransferLocalRef, so its local
				// reference is released by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.module.source']/enum[@name='NativeNoiseReduction']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/module/source/NativeNoiseReduction;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call invokes values() across JNI and copies the Java array into a fresh
				// managed array in declaration order.
				return (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeNoiseReduction));
			} finally {
			}
		}

	}
}
