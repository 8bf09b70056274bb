/*
 * Binds a Java abstract class that exposes an expiration date, an expiration-date status and a
 * JSON string. Each of the three members has its own cached delegate and handler, plus an n_
 * bridge that Java calls when a managed subclass overrides the member. The invoker subclass serves
 * Java-made objects, and each of its overrides calls the Java method virtually. Object results
 * come back as wrapped peers, and the JSON is converted to a managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", DoNotGenerateAcw=true)]
	public abstract class NativeLicenseInfo : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by name for every JNI call, field read and constructor in this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", typeof (NativeLicenseInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares these threshold values with the object's actual type to choose
		/// between virtual and non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		protected NativeLicenseInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/constructor[@name='NativeLicenseInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeLicenseInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java is activating an existing object, the handle is already set, so
			// constructing again would create a second, unrelated Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass allocate its own Java wrapper
			// class. The local reference is attached before FinishCreateInstance calls the Java
			// constructor.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// There is one cached delegate per overridable member. Each is created only on the first
		/// request to its Get...Handler method.
		/// </summary>
		static Delegate cb_getExpirationDate;
		static Delegate cb_getExpirationDateStatus;
		static Delegate cb_toJson;

		/// <summary>
		/// The ExpirationDate getter's Register attribute names this handler, which routes Java's
		/// getExpirationDate calls to n_GetExpirationDate.
		/// </summary>
		static Delegate GetGetExpirationDateHandler ()
		{
			if (cb_getExpirationDate == null)
				cb_getExpirationDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationDate);
			return cb_getExpirationDate;
		}

		static IntPtr n_GetExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			// Takes no ownership of the caller's this reference, because the JNI call frame
			// releases it.
			var __this = global::Java.Lang.Object.GetObject<NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the NativeDate for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDate);
		}

		/// <summary>
		/// The ExpirationDateStatus getter's Register attribute names this handler, which is used
		/// when a managed subclass overrides that property.
		/// </summary>
		static Delegate GetGetExpirationDateStatusHandler ()
		{
			if (cb_getExpirationDateStatus == null)
				cb_getExpirationDateStatus = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpirationDateStatus);
			return cb_getExpirationDateStatus;
		}

		static IntPtr n_GetExpirationDateStatus (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The status object is returned to Java as a new local reference, just as the date is.
			return JNIEnv.ToLocalJniHandle (__this.ExpirationDateStatus);
		}

		/// <summary>
		/// The Register attribute on ToJson names this handler for Java calls of toJson.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string, because a String return
			// type needs a Java object and not a managed one.
			return JNIEnv.NewString (__this.ToJson ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDate' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate ExpirationDate {
			// Java exposes the value as the method getExpirationDate, so the attribute goes on the
			// getter.
			[Register ("getExpirationDate", "()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;", "GetGetExpirationDateHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDateStatus' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus ExpirationDateStatus {
			[Register ("getExpirationDateStatus", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "GetGetExpirationDateStatusHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

	}

	/// <summary>
	/// Used when a Java object of this abstract class reaches managed code without a managed
	/// subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", DoNotGenerateAcw=true)]
	internal class NativeLicenseInfoInvoker : NativeLicenseInfo {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeLicenseInfo", typeof (NativeLicenseInfoInvoker));

		public NativeLicenseInfoInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDate' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate ExpirationDate {
			[Register ("getExpirationDate", "()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;", "GetGetExpirationDateHandler")]
			get {
				const string __id = "getExpirationDate.()Lcom/evsanix/datacapture/core/internal/module/common/date/NativeDate;";
				try {
					// Calls getExpirationDate virtually on the Java object and wraps the
					// NativeDate result, taking ownership of its local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Common.Date.NativeDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='getExpirationDateStatus' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus ExpirationDateStatus {
			[Register ("getExpirationDateStatus", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;", "GetGetExpirationDateStatusHandler")]
			get {
				const string __id = "getExpirationDateStatus.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeExpirationDateStatus;";
				try {
					// Calls getExpirationDateStatus virtually, and the wrapper takes ownership of
					// the returned local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeExpirationDateStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeLicenseInfo']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the Java string to a managed string and takes ownership of
				// the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
