using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyFunction", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker")]
	public interface IProxyFunction : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']/method[@name='nativeName' and count(parameter)=0]"
		[Register ("nativeName", "()Ljava/lang/String;", "GetNativeNameHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker, Evsanix.DataCapture.Core.Android")]
		string NativeName ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyFunction']/method[@name='property' and count(parameter)=0]"
		[Register ("property", "()Ljava/lang/String;", "GetPropertyHandler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyFunctionInvoker, Evsanix.DataCapture.Core.Android")]
		string Property ();

	}
}
