/*
 * Exposes the Java NativeBitmapConfig enum to managed code. The ARGB_8888 constant is read from a
 * Java static field, while ValueOf and Values call the Java enum's static methods. Each returned
 * reference is wrapped and taken over. All these lookups go through the static _members table
 * bound to the Java class.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {

	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig", DoNotGenerateAcw = true)]
	public sealed class NativeBitmapConfig : global::Java.Lang.Enum {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig", typeof (NativeBitmapConfig));

		[Register ("ARGB_8888")]
		public static NativeBitmapConfig Argb8888 {
			get {
				// Each get reads the Java static field again and wraps the result. No managed copy
				// of the constant is cached here.
				const string __id = "ARGB_8888.Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<NativeBitmapConfig> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, owned by _members. It is only lent to callers, who must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal NativeBitmapConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig;", "")]
		public static unsafe NativeBitmapConfig ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig;";
			// The Java string made from name is a local reference. The finally block deletes it
			// whether valueOf returns or throws, and a Java enum's valueOf throws for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NativeBitmapConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig;", "")]
		public static unsafe NativeBitmapConfig[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/source/NativeBitmapConfig;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array of wrappers, one for each Java constant, and takes
			// over the Java array's local reference.
			return (NativeBitmapConfig[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NativeBitmapConfig));
		}
	}
}
