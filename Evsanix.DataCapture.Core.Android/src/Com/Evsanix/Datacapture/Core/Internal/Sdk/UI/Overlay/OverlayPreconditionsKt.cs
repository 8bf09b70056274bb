/*
 * Passes a data capture mode, a data capture view and a lazy message supplier to a static Java
 * method that belongs to a Kotlin file-level class. The managed method only marshals the three
 * arguments into JNI values and invokes that method, which returns nothing. Any Java exception
 * raised by the call reaches the caller as a managed exception.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/OverlayPreconditionsKt", DoNotGenerateAcw=true)]
	public sealed class OverlayPreconditionsKt : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/OverlayPreconditionsKt", typeof (OverlayPreconditionsKt));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='OverlayPreconditionsKt']"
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

		internal OverlayPreconditionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("checkAttachedToSameDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lkotlin/jvm/functions/Function0;)V", "")]
		public static unsafe void CheckAttachedToSameDataCaptureContext (global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode? mode, global::Evsanix.DataCapture.Core.UI.DataCaptureView? dataCaptureView, global::Kotlin.Jvm.Functions.IFunction0? lazyMessage)
		{
			const string __id = "checkAttachedToSameDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureMode;Lcom/evsanix/datacapture/core/ui/DataCaptureView;Lkotlin/jvm/functions/Function0;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each argument becomes a JNI handle, or IntPtr.Zero for null. The casts require
				// the mode and lazyMessage implementations to derive from Java.Lang.Object;
				// otherwise an InvalidCastException is thrown before Java is called.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue ((dataCaptureView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureView).Handle);
				__args [2] = new JniArgumentValue ((lazyMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lazyMessage).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// All three wrappers are kept alive until the Java call finishes, because only
				// their raw handles were passed and these must stay valid during the call.
				GC.KeepAlive (mode);
				GC.KeepAlive (dataCaptureView);
				GC.KeepAlive (lazyMessage);
			}
		}

	}
}
