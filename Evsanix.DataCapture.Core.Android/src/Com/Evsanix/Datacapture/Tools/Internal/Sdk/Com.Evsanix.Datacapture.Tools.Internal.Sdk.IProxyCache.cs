using System;
using Android.Runtime;

namespace Com.Evsanix.Datacapture.Tools.Internal.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']"
	[Register ("com/evsanix/datacapture/tools/internal/sdk/ProxyCache", "", "Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker")]
	public interface IProxyCache : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='getByValueOrPut' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='kotlin.jvm.functions.Function0']]"
		[Register ("getByValueOrPut", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "GetGetByValueOrPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, Evsanix.DataCapture.Core.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		global::Java.Lang.Object? GetByValueOrPut (global::Kotlin.Reflect.IKClass keyClass, global::Java.Lang.Object value, global::Kotlin.Jvm.Functions.IFunction0 defaultKey);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='getOrPut' and count(parameter)=4 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='kotlin.jvm.functions.Function0']]"
		[Register ("getOrPut", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/lang/Object;", "GetGetOrPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, Evsanix.DataCapture.Core.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		global::Java.Lang.Object? GetOrPut (global::Kotlin.Reflect.IKClass keyClass, global::Java.Lang.Object scope, global::Java.Lang.Object key, global::Kotlin.Jvm.Functions.IFunction0 defaultValue);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='put' and count(parameter)=4 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.Object']]"
		[Register ("put", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "GetPut_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, Evsanix.DataCapture.Core.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		void Put (global::Kotlin.Reflect.IKClass keyClass, global::Java.Lang.Object scope, global::Java.Lang.Object key, global::Java.Lang.Object value);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='require' and count(parameter)=3 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
		[Register ("require", "(Lkotlin/reflect/KClass;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetRequire_Lkotlin_reflect_KClass_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, Evsanix.DataCapture.Core.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		global::Java.Lang.Object? Require (global::Kotlin.Reflect.IKClass keyClass, global::Java.Lang.Object scope, global::Java.Lang.Object key);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.tools.internal.sdk']/interface[@name='ProxyCache']/method[@name='requireByValue' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='java.lang.Object']]"
		[Register ("requireByValue", "(Lkotlin/reflect/KClass;Ljava/lang/Object;)Ljava/lang/Object;", "GetRequireByValue_Lkotlin_reflect_KClass_Ljava_lang_Object_Handler:Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCacheInvoker, Evsanix.DataCapture.Core.Android")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
		global::Java.Lang.Object? RequireByValue (global::Kotlin.Reflect.IKClass keyClass, global::Java.Lang.Object value);

	}
}
