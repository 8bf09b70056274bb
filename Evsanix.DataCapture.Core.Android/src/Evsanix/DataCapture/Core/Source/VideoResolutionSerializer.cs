/*
 * Exposes a Java serializer to C# through two static members: Instance, read from the Java class's
 * INSTANCE field, and ToJson, which passes a VideoResolution across JNI and returns the Java
 * method's result as a .NET string. Both resolve their Java member through the shared _members
 * table by name and JNI signature.
 */
using System;
using System.Text;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionSerializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/VideoResolutionSerializer", DoNotGenerateAcw = true)]
	public sealed partial class VideoResolutionSerializer : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionSerializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Core.Source.VideoResolutionSerializer Instance {
			get {
				// Each read fetches INSTANCE again through JNI. TransferLocalRef hands the
				// returned local reference to the wrapper, so the wrapper releases it and the
				// caller does not.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.VideoResolutionSerializer> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/core/source/VideoResolutionSerializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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

		internal VideoResolutionSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the JNI class name. Each lookup combines a Java member name with its signature,
		/// as in the __id constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/VideoResolutionSerializer", typeof (VideoResolutionSerializer));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.VideoResolution']]"
		[Register ("toJson", "(Lcom/evsanix/datacapture/core/source/VideoResolution;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::Evsanix.DataCapture.Core.Source.VideoResolution? videoResolution)
		{
			const string __id = "toJson.(Lcom/evsanix/datacapture/core/source/VideoResolution;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null videoResolution is sent as a zero handle, which Java receives as null.
				// What toJson does with null is up to the Java side.
				__args [0] = new JniArgumentValue ((videoResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoResolution).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! only silences the nullable warning. It does not check that Java returned a
				// non-null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed wrapper reachable until the call returns, so its handle cannot
				// be released while Java still uses it.
				GC.KeepAlive (videoResolution);
			}
		}

	}
}
