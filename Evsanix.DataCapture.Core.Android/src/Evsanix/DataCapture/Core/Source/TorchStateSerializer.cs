/*
 * Binds a Java class that turns a TorchState into a JSON string. ToJson calls the class's static
 * toJson method through JNI and converts the returned Java string into a .NET string. Instance
 * reads the class's static INSTANCE field and wraps it as a TorchStateSerializer.
 */
#pragma warning disable 1591

using System;

using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateSerializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/TorchStateSerializer", DoNotGenerateAcw=true)]
	public sealed class TorchStateSerializer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/TorchStateSerializer", typeof (TorchStateSerializer));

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

		internal TorchStateSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchState']]"
		[Register ("toJson", "(Lcom/evsanix/datacapture/core/source/TorchState;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::Evsanix.DataCapture.Core.Source.TorchState torchState)
		{
			const string __id = "toJson.(Lcom/evsanix/datacapture/core/source/TorchState;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null state is passed as a null Java reference, and how it is handled is
				// decided by the Java method.
				__args [0] = new JniArgumentValue ((torchState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) torchState).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed over with TransferLocalRef, so it is
				// released as part of the conversion to a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps torchState reachable until the Java call has returned, so its peer cannot
				// be collected while only its raw handle is in use.
				global::System.GC.KeepAlive (torchState);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='TorchStateSerializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Core.Source.TorchStateSerializer Instance {
			get {
				// Each read fetches INSTANCE again and wraps it; the field is not cached here.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.TorchStateSerializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/source/TorchStateSerializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

#pragma warning restore 1591
