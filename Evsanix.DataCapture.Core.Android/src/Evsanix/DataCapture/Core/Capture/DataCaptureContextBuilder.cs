/*
 * Wraps a Java builder object so .NET code can configure and create a capture context. The
 * constructor creates the Java object from a license key string. Each configuration method
 * forwards one value to its Java counterpart and wraps the builder object that Java returns, so
 * calls can be chained. Build then asks Java for the context. Every call finds its Java member in
 * the shared peer-member table by an id made of the name and the signature. Each temporary JNI
 * string is released in a finally block, whether or not the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", DoNotGenerateAcw=true)]
	public sealed class DataCaptureContextBuilder : global::Java.Lang.Object {

		/// <summary>
		/// There is one lookup table per wrapper type, keyed to the Java class name. It caches the
		/// class and member ids for every instance, and it is the table that JniPeerMembers hands
		/// out below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/core/capture/DataCaptureContextBuilder", typeof (DataCaptureContextBuilder));

		/// <summary>
		/// This is the JNI handle of the Java class itself, read from the shared table.
		/// ThresholdClass returns it so the base type knows which Java class this wrapper stands
		/// for.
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
			get { return typeof (DataCaptureContextBuilder); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer value
		/// says whether the wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		internal DataCaptureContextBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/constructor[@name='DataCaptureContextBuilder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataCaptureContextBuilder (string licenseKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached when the body runs, a Java object already exists for
			// this wrapper. Creating another one here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a JNI local reference. That reference must be
			// released after the call, which the finally block does.
			var native_licenseKey = global::Android.Runtime.JNIEnv.NewString (licenseKey);
			try {
				const string __id = "(Ljava/lang/String;)V";
				// One argument slot on the stack, matching the single String parameter in the
				// signature id. The slot count must change whenever the signature does.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_licenseKey);
				// First allocates the Java object, then attaches its local reference to this
				// wrapper (TransferLocalRef lets the wrapper take that reference over), and only
				// then runs the Java constructor. This order means the wrapper already owns the
				// handle if the constructor calls back into managed code.
				var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			 	JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when construction throws, so the license string reference never stays
				// in the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_licenseKey);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Build ()
		{
			// The id is the Java method name, a dot, and the JNI signature. A nonvirtual call goes
			// straight to this class's own build method.
			const string __id = "build.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
			try {
				// GetObject takes over the returned local reference and finds or creates the
				// managed wrapper. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='deviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deviceName", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder DeviceName (string deviceName)
		{
			const string __id = "deviceName.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
			// Same string handling as the constructor: create a local reference, pass it as the
			// single argument, and delete it in finally.
			var native_deviceName = global::Android.Runtime.JNIEnv.NewString (deviceName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceName);
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result is wrapped from whatever object the Java method returns. Chaining
				// therefore follows the Java result rather than assuming it is this same wrapper.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='externalId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("externalId", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder ExternalId (string externalId)
		{
			const string __id = "externalId.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
			// Same pattern as DeviceName; only the Java method name in the id differs.
			var native_externalId = global::Android.Runtime.JNIEnv.NewString (externalId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_externalId);
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_externalId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='frameworkName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("frameworkName", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		internal unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder FrameworkName (string frameworkName)
		{
			// This setter is internal, unlike its siblings, so only code in this assembly can set
			// the framework name. The call pattern is the same as the others.
			const string __id = "frameworkName.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
			var native_frameworkName = global::Android.Runtime.JNIEnv.NewString (frameworkName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_frameworkName);
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_frameworkName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='frameworkVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("frameworkVersion", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder FrameworkVersion (string frameworkVersion)
		{
			const string __id = "frameworkVersion.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
			// Same single-string pattern as the other setters: a local reference is created,
			// passed, and deleted in finally.
			var native_frameworkVersion = global::Android.Runtime.JNIEnv.NewString (frameworkVersion);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_frameworkVersion);
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_frameworkVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/class[@name='DataCaptureContextBuilder']/method[@name='settings' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.capture.DataCaptureContextSettings']]"
		[Register ("settings", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;", "")]
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder Settings (global::Evsanix.DataCapture.Core.Capture.DataCaptureContextSettings settings)
		{
			const string __id = "settings.(Lcom/evsanix/datacapture/core/capture/DataCaptureContextSettings;)Lcom/evsanix/datacapture/core/capture/DataCaptureContextBuilder;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null settings object is sent as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed without creating a new
				// reference, so nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContextBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the settings wrapper reachable until the Java call returns. Without this,
				// garbage collection could release its handle while Java is still using it.
				GC.KeepAlive (settings);
			}
		}

	}
}
