using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='TorchListener']"
	[Register ("com/evsanix/datacapture/core/source/TorchListener", "", "Evsanix.DataCapture.Core.Source.ITorchListenerInvoker")]
	public interface ITorchListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='TorchListener']/method[@name='onTorchStateChanged' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.TorchState']]"
		[Register ("onTorchStateChanged", "(Lcom/evsanix/datacapture/core/source/TorchState;)V", "GetOnTorchStateChanged_Lcom_evsanix_datacapture_core_source_TorchState_Handler:Evsanix.DataCapture.Core.Source.ITorchListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnTorchStateChanged (global::Evsanix.DataCapture.Core.Source.TorchState state);
	}
}
