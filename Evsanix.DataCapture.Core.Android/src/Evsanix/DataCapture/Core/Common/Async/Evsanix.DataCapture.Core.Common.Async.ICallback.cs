using System;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.Common.Async {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.common.async']/interface[@name='Callback']"
	[Register ("com/evsanix/datacapture/core/common/async/Callback", "", "Evsanix.DataCapture.Core.Common.Async.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.common.async']/interface[@name='Callback']/method[@name='run' and count(parameter)=1 and parameter[1][@type='T'] and not(@static='true')]"
		[Register ("run", "(Ljava/lang/Object;)V", "GetRun_Ljava_lang_Object_Handler:Evsanix.DataCapture.Core.Common.Async.ICallbackInvoker, Evsanix.DataCapture.Core.Android")]
		void Run (global::Java.Lang.Object? value);
	}
}
