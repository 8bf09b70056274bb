/*
 * Wraps a final Java value class that holds an int timeoutInterval and a boolean
 * allowsCellularAccess for a session. The constructor creates the Java object from both values.
 * The getters, equals, hashCode and toString all call the Java methods. Every call is non-virtual,
 * because the managed class is sealed and has no Java-to-managed callbacks.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Module.Https {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration", DoNotGenerateAcw=true)]
	public sealed class NativeHttpsSessionConfiguration : global::Java.Lang.Object {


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
		/// Internal: outside code can only build a configuration with the two-value constructor, or
		/// receive one wrapped from Java.
		/// </summary>
		internal NativeHttpsSessionConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches this class's Java type and method IDs for the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/module/https/NativeHttpsSessionConfiguration", typeof (NativeHttpsSessionConfiguration));

		/// <summary>
		/// Read from Java on every access; nothing is cached on the managed side.
		/// </summary>
		public unsafe bool AllowsCellularAccess {
			[global::Android.Runtime.Register ("getAllowsCellularAccess", "()Z", "")]
			get {
				const string __id = "getAllowsCellularAccess.()Z";
		global::Java.Interop.JniArgumentValue* __args = null;
				// A non-virtual call is enough because this type is sealed.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Returns the int the Java object holds, exactly as given to the constructor on the Java
		/// side; this code applies no unit or range.
		/// </summary>
		public unsafe int TimeoutInterval {
			[global::Android.Runtime.Register ("getTimeoutInterval", "()I", "")]
			get {
				const string __id = "getTimeoutInterval.()I";
		global::Java.Interop.JniArgumentValue* __args = null;
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			}
		}

		/// <summary>
		/// Builds the Java object with the matching (IZ)V constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IZ)V", "")]
		public unsafe NativeHttpsSessionConfiguration (int timeoutInterval, bool allowsCellularAccess) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The argument order must match the signature (IZ): the int timeout first, then the
			// boolean. For example, (30, true) fills slot 0 with 30 and slot 1 with true.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeoutInterval);
			__args [1] = new global::Java.Interop.JniArgumentValue (allowsCellularAccess);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IZ)V", this, __args);
		}

		/// <summary>
		/// Equality is decided by the Java equals, so two wrappers of different Java objects with
		/// equal fields may compare equal. A null argument is sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public override unsafe bool Equals (global::Java.Lang.Object obj)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			// Keeps obj's handle valid until the Java call returns.
			global::System.GC.KeepAlive (obj);
			return __rm;
		}

		/// <summary>
		/// Comes from the Java hashCode, so it stays consistent with the Java-based Equals above.
		/// </summary>
		[global::Android.Runtime.Register ("hashCode", "()I", "")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
		global::Java.Interop.JniArgumentValue* __args = null;
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		[global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "")]
		public override unsafe string ToString ()
		{
			const string __id = "toString.()Ljava/lang/String;";
		global::Java.Interop.JniArgumentValue* __args = null;
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Converts the returned Java string and releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
