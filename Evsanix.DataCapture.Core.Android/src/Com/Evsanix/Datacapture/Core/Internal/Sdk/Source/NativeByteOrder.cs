/*
 * Exposes the Java NativeByteOrder enum, with its BIG_ENDIAN and LITTLE_ENDIAN constants, to
 * managed code. Both constants are read from Java static fields through the static _members table.
 * ValueOf and Values call the Java enum's static methods and take over the references they return.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Source {

	[Register ("com/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder", DoNotGenerateAcw = true)]
	public sealed class NativeByteOrder : global::Java.Lang.Enum {

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder", typeof (NativeByteOrder));

		[Register ("BIG_ENDIAN")]
		public static NativeByteOrder BigEndian {
			get {
				// Reads the Java static field on every access and wraps the result, rather than
				// holding the constant in a managed field. LittleEndian below works the same way.
				const string __id = "BIG_ENDIAN.Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<NativeByteOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LITTLE_ENDIAN")]
		public static NativeByteOrder LittleEndian {
			get {
				const string __id = "LITTLE_ENDIAN.Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<NativeByteOrder> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// Raw class handle owned by _members. Callers must not delete it, because it stays
				// valid for as long as _members uses it.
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

		/// <summary>
		/// Internal so that only the runtime wraps existing Java constants. Managed code cannot
		/// create new byte orders, and every instance stands for one of the Java enum's values.
		/// </summary>
		internal NativeByteOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;", "")]
		public static unsafe NativeByteOrder ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;";
			// Converts name into a Java local string reference, which is released in finally. For
			// example, ValueOf("LITTLE_ENDIAN") yields the same Java constant as LittleEndian,
			// while a name that matches no constant makes the Java call throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue [1];
				__args [0] = new Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<NativeByteOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[Register ("values", "()[Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;", "")]
		public static unsafe NativeByteOrder[] Values ()
		{
			const string __id = "values.()[Lcom/evsanix/datacapture/core/internal/sdk/source/NativeByteOrder;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns a new array on each call, which is converted into a new
			// managed array. Changing one result does not affect later calls.
			return (NativeByteOrder[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NativeByteOrder));
		}
	}
}
