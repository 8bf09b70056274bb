using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']"
	[Register ("com/evsanix/datacapture/core/source/FrameSourceListener", "", "Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker")]
	public interface IFrameSourceListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']/method[@name='onFrameOutput' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onFrameOutput", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/data/FrameData;)V", "GetOnFrameOutput_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_data_FrameData_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnFrameOutput (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Data.IFrameData frame);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']/method[@name='onObservationStarted' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_core_source_FrameSource_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnObservationStarted (global::Evsanix.DataCapture.Core.Source.IFrameSource source);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']/method[@name='onObservationStopped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/core/source/FrameSource;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_core_source_FrameSource_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnObservationStopped (global::Evsanix.DataCapture.Core.Source.IFrameSource source);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSourceListener']/method[@name='onStateChanged' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSource'] and parameter[2][@type='com.evsanix.datacapture.core.source.FrameSourceState']]"
		[Register ("onStateChanged", "(Lcom/evsanix/datacapture/core/source/FrameSource;Lcom/evsanix/datacapture/core/source/FrameSourceState;)V", "GetOnStateChanged_Lcom_evsanix_datacapture_core_source_FrameSource_Lcom_evsanix_datacapture_core_source_FrameSourceState_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceListenerInvoker, Evsanix.DataCapture.Core.Android")]
		void OnStateChanged (global::Evsanix.DataCapture.Core.Source.IFrameSource source, global::Evsanix.DataCapture.Core.Source.FrameSourceState newState);
	}
}
