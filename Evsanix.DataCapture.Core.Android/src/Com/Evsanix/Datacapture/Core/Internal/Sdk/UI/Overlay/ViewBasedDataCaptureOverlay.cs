/*
 * Abstract managed base for an Android FrameLayout overlay backed by a Java class. Managed
 * subclasses build their Java peer through the Context constructor, while the runtime wraps
 * existing Java objects through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", DoNotGenerateAcw=true)]
	public abstract class ViewBasedDataCaptureOverlay : global::Android.Widget.FrameLayout {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ViewBasedDataCaptureOverlay", typeof (ViewBasedDataCaptureOverlay));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ViewBasedDataCaptureOverlay']"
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

		protected ViewBasedDataCaptureOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ViewBasedDataCaptureOverlay (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and the runtime is attaching
			// this managed peer, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass create an instance of its own Java
				// type. The handle is set before FinishCreateInstance runs the Java constructor,
				// so the Java object is bound to this wrapper first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
			}
		}

	}
}
