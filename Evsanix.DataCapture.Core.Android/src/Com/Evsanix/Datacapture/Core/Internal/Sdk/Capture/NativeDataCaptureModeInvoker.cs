/*
 * Lets managed code use a Java object of the abstract NativeDataCaptureMode class by turning each
 * abstract member into a JNI call on that object. Every member finds its Java method through the
 * shared static _members table using a "name.descriptor" key, then calls it in the abstract
 * (virtual) form, so the Java object's own class decides which implementation runs. Object results
 * come back as JNI local references that are handed to the wrapper lookup, which owns and releases
 * them. The constructor only adopts an existing handle and never creates a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode", DoNotGenerateAcw=true)]
	internal class NativeDataCaptureModeInvoker : global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode {
		/// <summary>
		/// One table per class caches the JNI class and method lookups; each key string below must
		/// match the Java method's name and descriptor exactly, or the lookup fails when the member
		/// is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode", typeof (NativeDataCaptureModeInvoker));

		/// <summary>
		/// Returning the shared table makes base-class calls resolve against the same Java class as
		/// the members below.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type bound to the Java class, which the runtime's call helpers read
		/// when choosing how to dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when it wraps an existing Java reference; transfer says whether
		/// this wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		public NativeDataCaptureModeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='getContext' and count(parameter)=0]"
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
				// getContext takes no arguments, so the argument pointer is null; the abstract
				// form of the call dispatches on the Java object's runtime class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper lookup release the returned local reference,
				// and a Java null comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='isEnabled' and count(parameter)=0]"
		public override unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// A Java boolean converts straight to bool, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				// A one-slot argument block on the stack carries the new value and lives only
				// until the call returns, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='isAttachedToContext' and count(parameter)=0]"
		public override unsafe bool IsAttachedToContext {
			[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get {
				const string __id = "isAttachedToContext.()Z";
				// Read fresh from Java on every access; no attachment state is kept on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='onContextAttached' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("onContextAttached", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnContextAttached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnContextAttached (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0)
		{
			const string __id = "onContextAttached.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent to Java as a null reference (a zero handle) rather than being
			// rejected here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the managed context wrapper reachable until the Java call has returned, so its
			// handle cannot be released while Java is still using it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.capture']/class[@name='NativeDataCaptureMode']/method[@name='onContextDetached' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext']]"
		[Register ("onContextDetached", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V", "GetOnContextDetached_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
		public override unsafe void OnContextDetached (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0)
		{
			const string __id = "onContextDetached.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same conversion as OnContextAttached: null becomes a Java null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Same reason as in OnContextAttached: the wrapper must outlive the call that reads
			// its handle.
			GC.KeepAlive (p0);
		}

	}
}
