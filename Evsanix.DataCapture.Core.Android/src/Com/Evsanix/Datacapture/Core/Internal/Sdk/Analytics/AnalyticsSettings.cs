/*
 * Wraps a Java analytics-settings object for .NET code: _impl fetches its NativeAnalyticsSettings
 * object, and SetProperty sends a string key and a Java object value to it, both through the
 * shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.analytics']/class[@name='AnalyticsSettings']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/analytics/AnalyticsSettings", DoNotGenerateAcw=true)]
	public sealed class AnalyticsSettings : global::Java.Lang.Object {
		/// <summary>
		/// Looks up the Java class once for this type and caches method IDs by the "name.signature"
		/// strings used in the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/analytics/AnalyticsSettings", typeof (AnalyticsSettings));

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
		/// Only wraps an existing Java reference, since there is no public constructor; transfer
		/// decides whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal AnalyticsSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.analytics']/class[@name='AnalyticsSettings']/method[@name='_impl' and count(parameter)=0]"
		[global::Android.Runtime.Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeAnalyticsSettings;";
			try {
				// Nonvirtual dispatch runs this class's own Java implementation of _impl.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it; a Java null still comes back as null, because the ! operator only
				// silences the compiler warning.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeAnalyticsSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.analytics']/class[@name='AnalyticsSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("setProperty", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe void SetProperty (string key, global::Java.Lang.Object? value)
		{
			const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/Object;)V";
			// The key becomes a new Java string local reference, and the finally block deletes it
			// even if the call throws.
			var native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				// A null value is passed as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps the value's managed wrapper reachable until the Java call has finished
				// using its handle.
				GC.KeepAlive (value);
			}
		}

	}
}
