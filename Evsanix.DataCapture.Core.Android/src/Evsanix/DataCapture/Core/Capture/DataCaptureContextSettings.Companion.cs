/*
 * Holds the managed peer for the Java companion class of DataCaptureContextSettings. It declares
 * no methods of its own, only the class lookup, peer member table, threshold properties and
 * wrapping constructor, like the other bindings here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture {

	public partial class DataCaptureContextSettings {

		[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Caches the companion's class handle, which FindClass resolves by its $-qualified
			/// Java name on first access.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings$Companion", ref java_class_handle);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextSettings$Companion", typeof (Companion));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion reference; transfer decides whether this peer takes
			/// ownership of it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
