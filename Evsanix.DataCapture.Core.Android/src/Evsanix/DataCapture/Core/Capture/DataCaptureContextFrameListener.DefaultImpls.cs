/*
 * Exposes the static helper methods of the Java listener interface's nested DefaultImpls class.
 * These helpers take the listener as an explicit first argument and run the interface's default
 * behaviour for it. Each of the four helpers turns its managed arguments into JNI handles and
 * calls the static Java method through the shared peer-member table. It then keeps the managed
 * wrappers alive until after the call. The class holds no instance state; it is sealed and
 * internal, and instances only arise when the runtime wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextFrameListener.DefaultImpls']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class DataCaptureContextFrameListenerDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// Shared per-type table that resolves the static method ids by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextFrameListener$DefaultImpls", typeof (DataCaptureContextFrameListenerDefaultImpls));

		/// <summary>
		/// Handle of the nested Java class, which is the target of every static call in this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataCaptureContextFrameListenerDefaultImpls); }
		}

		/// <summary>
		/// Only for wrapping an existing Java object; no constructor here creates one.
		/// </summary>
		internal DataCaptureContextFrameListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextFrameListener.DefaultImpls']/method[@name='onFrameProcessingFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onFrameProcessingFinished", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnFrameProcessingFinished (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener _this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// The signature lists the listener first, then the context, then the frame, matching
			// the three slots filled below. Changing the parameters means changing both the
			// signature and the slots.
			const string __id = "onFrameProcessingFinished.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V";
			var __args = stackalloc JniArgumentValue [3];
			// Each null argument becomes a zero handle, which Java sees as null. Each non-null
			// wrapper passes its own handle, so no new reference is created that would need
			// deleting.
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [2] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// A static call on the Java class. The only receiver involved is the explicit listener
			// argument.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// These calls come after the Java call so that none of the three wrappers can be
			// collected, and their handles released, while Java still holds them.
			GC.KeepAlive (_this);
			GC.KeepAlive (dataCaptureContext);
			GC.KeepAlive (frameData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextFrameListener.DefaultImpls']/method[@name='onFrameProcessingStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext'] and parameter[3][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onFrameProcessingStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnFrameProcessingStarted (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener _this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Same as the finished helper but with the started method name. Argument order and
			// lifetime handling are identical.
			const string __id = "onFrameProcessingStarted.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/core/data/FrameData;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			__args [2] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (_this);
			GC.KeepAlive (dataCaptureContext);
			GC.KeepAlive (frameData);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextFrameListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
		public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener _this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Two-argument variant with the listener and the context only, so both the signature
			// and the stack buffer have two slots.
			const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps both wrappers reachable until the static call has returned.
			GC.KeepAlive (_this);
			GC.KeepAlive (dataCaptureContext);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextFrameListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextFrameListener'] and parameter[2][@type='com.evsanix.datacapture.core.capture.DataCaptureContext']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
		public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Core.Capture.IDataCaptureContextFrameListener _this, global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext)
		{
			// Mirrors the observation-started helper, using the stopped method name.
			const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextFrameListener;Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((_this == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
			__args [1] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (_this);
			GC.KeepAlive (dataCaptureContext);
		}
	}
}
