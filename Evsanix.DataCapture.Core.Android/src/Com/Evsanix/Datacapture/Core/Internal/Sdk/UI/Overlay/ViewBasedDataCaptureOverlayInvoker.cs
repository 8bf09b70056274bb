/*
 * Gives the abstract ViewBasedDataCaptureOverlay a concrete type, so the runtime can wrap a Java
 * instance of that class when no more specific managed type is known. It registers under the same
 * Java class name and keeps its own member table, keyed to the invoker type, which JniPeerMembers
 * and ThresholdType return.
 */
using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw=true)]
	internal class ViewBasedDataCaptureOverlayInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ViewBasedDataCaptureOverlay {

		public ViewBasedDataCaptureOverlayInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlayInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
