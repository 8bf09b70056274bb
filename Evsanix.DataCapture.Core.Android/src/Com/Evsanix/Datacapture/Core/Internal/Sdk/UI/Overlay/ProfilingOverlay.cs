/*
 * Wraps a Java overlay object that also serves as a managed IDataCaptureOverlay. An instance comes
 * from Create or from Companion.Create. Both pass a DataCaptureContext handle to the Java create
 * method and wrap the reference it returns. Once an overlay exists, _dataCaptureOverlayImpl and
 * _impl each fetch a Java-side object for it, typed as NativeDataCaptureOverlay and
 * NativeProfilingOverlay. Every call goes through the _members table, keyed by Java method name
 * plus JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay {
	[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay", DoNotGenerateAcw=true)]
	public sealed class ProfilingOverlay : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.UI.Overlay.IDataCaptureOverlay {
		/// <summary>
		/// Caches the Java class and method IDs for ProfilingOverlay. The nested Companion keeps
		/// its own table for the companion class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay", typeof (ProfilingOverlay));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ProfilingOverlay']"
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

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference. Managed callers use Create
		/// instead.
		/// </summary>
		internal ProfilingOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("_dataCaptureOverlayImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay _dataCaptureOverlayImpl ()
		{
			const string __id = "_dataCaptureOverlayImpl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
		
			// The method takes no arguments, so nothing needs to be kept alive. The local
			// reference returned by Java is handed to the wrapper with TransferLocalRef, and the
			// wrapper then owns it.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("_impl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;", "")]
		public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay _impl ()
		{
			const string __id = "_impl.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeProfilingOverlay;";
		
			// Follows the same pattern as _dataCaptureOverlayImpl, but the result is typed as
			// NativeProfilingOverlay.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeProfilingOverlay> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext? dataCaptureContext)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference, and what happens then is
				// decided on the Java side.
				__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps dataCaptureContext alive until Java returns, since only its raw handle was
				// passed.
				GC.KeepAlive (dataCaptureContext);
			}
		}

		/// <summary>
		/// The instance-based twin of the outer Create, matching the Java companion object. It can
		/// be used only through a wrapper around a live Java companion handle.
		/// </summary>
		[Register ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay$Companion", typeof (Companion));

			// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.ui.overlay']/class[@name='ProfilingOverlay.Companion']"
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("create", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;", "")]
			public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext? dataCaptureContext)
			{
				const string __id = "create.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/ProfilingOverlay;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
					// Invoked non-virtually on the companion instance. Argument marshalling and
					// ownership of the result match the outer static Create.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.ProfilingOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (dataCaptureContext);
				}
			}

		}
	}
}
