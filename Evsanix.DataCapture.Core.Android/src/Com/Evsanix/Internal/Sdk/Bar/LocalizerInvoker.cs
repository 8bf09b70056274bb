/*
 * Supplies a concrete managed peer for Java Localizer objects and forwards GetLocalizedString to
 * the Java method of the same name. Each call turns both string arguments into local JNI strings
 * and passes them through a two-slot argument array on the stack. It then converts the Java result
 * back to a managed string and releases the argument references whether the call returns or
 * throws.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Internal.Sdk.Bar
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/class[@name='Localizer']"
	[global::Android.Runtime.Register ("com/evsanix/internal/sdk/bar/Localizer", DoNotGenerateAcw=true)]
	internal class LocalizerInvoker : global::Com.Evsanix.Internal.Sdk.Bar.Localizer {

		public LocalizerInvoker (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}


		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/internal/sdk/bar/Localizer", typeof (LocalizerInvoker));
		public  override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.internal.sdk.bar']/class[@name='Localizer']/method[@name='getLocalizedString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getLocalizedString", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetLocalizedString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe string GetLocalizedString (string? p0, string? p1)
		{
			// Each NewString creates a local JNI reference that the finally block deletes, so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots match the two String parameters in the JNI signature, in declaration
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The abstract-method invoke dispatches virtually on the Java object, so the Java
				// subclass's implementation runs. The key must match the registered name and
				// signature exactly.
				JniObjectReference __result = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod ("getLocalizedString.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands ownership of the returned local reference to GetString,
				// which releases it after copying, so the result needs no separate delete.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
