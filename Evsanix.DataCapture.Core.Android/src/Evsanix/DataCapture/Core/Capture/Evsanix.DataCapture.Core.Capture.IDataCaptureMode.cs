/*
 * Binds the Java DataCaptureMode interface to .NET, exposing the mode's capture context and an
 * on/off flag as properties. Each accessor has its own Register attribute. It names the Java
 * method, its JNI signature and a handler on IDataCaptureModeInvoker, which carries calls on
 * Java-created instances.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Capture {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureMode']"
	[Register ("com/evsanix/datacapture/core/capture/DataCaptureMode", "", "Evsanix.DataCapture.Core.Capture.IDataCaptureModeInvoker")]
	public interface IDataCaptureMode : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureMode']/method[@name='getDataCaptureContext' and count(parameter)=0]"
		global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Context {
			// The C# name Context differs from the Java getter getDataCaptureContext; only this
			// Register string ties them together, so it must keep the exact Java name.
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "GetGetContextHandler:Evsanix.DataCapture.Core.Capture.IDataCaptureModeInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.capture']/interface[@name='DataCaptureMode']/method[@name='isEnabled' and count(parameter)=0]"
		bool Enabled {
			// Z in both signatures is the JNI boolean; getter and setter bind to two separate Java
			// methods, each with its own handler.
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler:Evsanix.DataCapture.Core.Capture.IDataCaptureModeInvoker, Evsanix.DataCapture.Core.Android")]
			get;
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler:Evsanix.DataCapture.Core.Capture.IDataCaptureModeInvoker, Evsanix.DataCapture.Core.Android")]
			set;
		}
	}
}
