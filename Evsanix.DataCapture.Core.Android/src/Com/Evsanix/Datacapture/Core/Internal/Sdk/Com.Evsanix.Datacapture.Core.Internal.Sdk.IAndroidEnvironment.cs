using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/AndroidEnvironment", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker")]
	public interface IAndroidEnvironment : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='AndroidEnvironment']/method[@name='getApplicationContext' and count(parameter)=0]"
		global::Android.Content.Context? ApplicationContext {
			// The getter binds to the Java method getApplicationContext with JNI signature
			// ()Landroid/content/Context;, and the runtime finds the handler on
			// IAndroidEnvironmentInvoker in the Evsanix.DataCapture.Core.Android assembly. The name, signature and handler
			// string must match the Java side exactly, or calls from either side fail at run time.
			// The property is nullable, so callers must handle a null Context.
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, Evsanix.DataCapture.Core.Android")]
			get;
			// The setter maps to a separate Java method, setApplicationContext, taking one Context
			// and returning void. Its registration is kept apart from the getter's, so each
			// accessor can be resolved on its own.
			[Register ("setApplicationContext", "(Landroid/content/Context;)V", "GetSetApplicationContext_Landroid_content_Context_Handler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IAndroidEnvironmentInvoker, Evsanix.DataCapture.Core.Android")]
			set;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='OcrBackend']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/OcrBackend", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackendInvoker")]
	public interface IOcrBackend : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='OcrBackend']/method[@name='deinitialize' and count(parameter)=0]"
		[Register ("deinitialize", "()V", "GetDeinitializeHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IOcrBackendInvoker, Evsanix.DataCapture.Core.Android")]
		void Deinitialize ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='UsedByReflection']"
	[Register ("com/evsanix/datacapture/core/internal/sdk/UsedByReflection", "", "Com.Evsanix.Datacapture.Core.Internal.Sdk.IUsedByReflectionInvoker")]
	public interface IUsedByReflection : global::Java.Lang.Annotation.IAnnotation {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk']/interface[@name='UsedByReflection']/method[@name='where' and count(parameter)=0]"
		[Register ("where", "()Ljava/lang/String;", "GetWhereHandler:Com.Evsanix.Datacapture.Core.Internal.Sdk.IUsedByReflectionInvoker, Evsanix.DataCapture.Core.Android")]
		string? Where ();

	}
}
