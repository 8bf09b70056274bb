/*
 * Binds a Java class to a sealed C# wrapper that has no methods or fields of its own. It carries
 * only the JNI plumbing the other wrappers here share: the Java class handle, the member table and
 * the wrapping constructor.
 */
using System;
using Android;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/class[@name='VideoResolutionUtilsKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/source/VideoResolutionUtilsKt", DoNotGenerateAcw = true)]
	public sealed partial class VideoResolutionUtilsKt : global::Java.Lang.Object {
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

		/// <summary>
		/// Used when an existing Java object is wrapped. transfer tells whether this wrapper takes
		/// over the given reference.
		/// </summary>
		internal VideoResolutionUtilsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/source/VideoResolutionUtilsKt", typeof (VideoResolutionUtilsKt));
	}
}
