/*
 * Declares a marker interface for Java overlay objects and an invoker that wraps any Java overlay
 * whose concrete managed type is unknown. The interface names the invoker in its Register
 * attribute, and the invoker shares the same Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.UI.Overlay
{
	[Register ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", "", "Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlayInvoker")]
	public partial interface IDataCaptureOverlay : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}

	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", DoNotGenerateAcw=true)]
	internal partial class IDataCaptureOverlayInvoker : global::Java.Lang.Object, IDataCaptureOverlay {
		/// <summary>
		/// Keyed to the overlay interface's Java name, so lookups resolve against the interface
		/// type rather than any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/ui/overlay/DataCaptureOverlay", typeof (IDataCaptureOverlayInvoker));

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
		/// Public so the runtime can wrap a raw handle that arrives as an overlay.
		/// </summary>
		public IDataCaptureOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
