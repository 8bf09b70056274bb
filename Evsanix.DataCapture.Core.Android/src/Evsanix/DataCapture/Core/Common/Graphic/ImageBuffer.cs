/*
 * Wraps a Java image buffer that managed code can only receive from Java calls. The single
 * constructor attaches to an existing JNI handle, and this type declares no members of its own
 * beyond the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Common.Graphic
{
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/common/graphic/ImageBuffer", DoNotGenerateAcw=true)]
	public sealed partial class ImageBuffer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/common/graphic/ImageBuffer", typeof (ImageBuffer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Transfer says whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		internal ImageBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
