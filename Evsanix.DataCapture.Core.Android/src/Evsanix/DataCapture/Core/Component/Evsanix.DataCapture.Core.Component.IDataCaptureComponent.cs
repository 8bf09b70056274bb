/*
 * Binds the Java DataCaptureComponent interface to .NET as one read-only string property,
 * ComponentId, carried through IDataCaptureComponentInvoker for Java-created instances.
 */
using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Component {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.component']/interface[@name='DataCaptureComponent']"
	[Register ("com/evsanix/datacapture/core/component/DataCaptureComponent", "", "Evsanix.DataCapture.Core.Component.IDataCaptureComponentInvoker")]
	public interface IDataCaptureComponent : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.component']/interface[@name='DataCaptureComponent']/method[@name='getId' and count(parameter)=0]"
		string ComponentId {
			// The C# name ComponentId differs from the Java method getId, so the Register name
			// must stay getId for the binding to resolve.
			[Register ("getId", "()Ljava/lang/String;", "GetGetComponentIdHandler:Evsanix.DataCapture.Core.Component.IDataCaptureComponentInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}
	}
}
