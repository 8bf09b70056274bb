/*
 * Binds the Java FrameSource interface to .NET: listener registration, the source's current and
 * desired state, and a request to switch state that reports back through a callback. Each member's
 * Register attribute names the Java method, its JNI signature and a handler on
 * IFrameSourceInvoker, which carries calls on Java-created sources. AddListener and RemoveListener
 * both take IFrameSourceListener, whose methods carry frame output, observation start and stop,
 * and state changes. The JNI name, signature and handler string must match the Java side exactly,
 * or calls fail at run time.
 */
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Source {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']"
	[Register ("com/evsanix/datacapture/core/source/FrameSource", "", "Evsanix.DataCapture.Core.Source.IFrameSourceInvoker")]
	public interface IFrameSource : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener']]"
		[Register ("addListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "GetAddListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceInvoker, Evsanix.DataCapture.Core.Android")]
		void AddListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener listener);

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']/method[@name='getCurrentState' and count(parameter)=0]"
		global::Evsanix.DataCapture.Core.Source.FrameSourceState CurrentState {
			// getCurrentState and getDesiredState both return a FrameSourceState object reference;
			// the C# properties drop the get prefix, so the Register names must keep the full Java
			// method names for the runtime to find them.
			[Register ("getCurrentState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetCurrentStateHandler:Evsanix.DataCapture.Core.Source.IFrameSourceInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']/method[@name='getDesiredState' and count(parameter)=0]"
		global::Evsanix.DataCapture.Core.Source.FrameSourceState DesiredState {
			// No setter is bound for DesiredState. SwitchToDesiredState instead takes a target
			// FrameSourceState and an ICallback and returns void, so any outcome comes back
			// through the callback's Run, which receives one nullable Java object.
			[Register ("getDesiredState", "()Lcom/evsanix/datacapture/core/source/FrameSourceState;", "GetGetDesiredStateHandler:Evsanix.DataCapture.Core.Source.IFrameSourceInvoker, Evsanix.DataCapture.Core.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceListener']]"
		[Register ("removeListener", "(Lcom/evsanix/datacapture/core/source/FrameSourceListener;)V", "GetRemoveListener_Lcom_evsanix_datacapture_core_source_FrameSourceListener_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceInvoker, Evsanix.DataCapture.Core.Android")]
		void RemoveListener (global::Evsanix.DataCapture.Core.Source.IFrameSourceListener listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.source']/interface[@name='FrameSource']/method[@name='switchToDesiredState' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.source.FrameSourceState'] and parameter[2][@type='com.evsanix.datacapture.core.common.async.Callback']]"
		[Register ("switchToDesiredState", "(Lcom/evsanix/datacapture/core/source/FrameSourceState;Lcom/evsanix/datacapture/core/common/async/Callback;)V", "GetSwitchToDesiredState_Lcom_evsanix_datacapture_core_source_FrameSourceState_Lcom_evsanix_datacapture_core_common_async_Callback_Handler:Evsanix.DataCapture.Core.Source.IFrameSourceInvoker, Evsanix.DataCapture.Core.Android")]
		void SwitchToDesiredState (global::Evsanix.DataCapture.Core.Source.FrameSourceState state, global::Evsanix.DataCapture.Core.Common.Async.ICallback callback);
	}
}
