/*
 * Lets C# use a Java symbology-settings object that has no C# subclass behind it, by forwarding
 * each overridden member to the Java method of the same name through JNI. Each call is looked up
 * by a "name.signature" id in this class's own peer table. Object results come back as local
 * references that the new wrapper takes over. Object arguments are passed as handles, and the
 * wrappers that own them are kept alive until the call returns. String arguments become temporary
 * Java strings that are deleted after every call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture {

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']"
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings", DoNotGenerateAcw=true)]
internal class NativeSymbologySettingsInvoker : global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings {

	/// <summary>
	/// A separate peer table for the same Java class but keyed to this managed type, so the
	/// invoker's lookups are resolved apart from the abstract class's table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings", typeof (NativeSymbologySettingsInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the invoker type as the threshold, so the base class treats this class, not the
	/// abstract one, as the binding level in use.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer decides whether ownership of that reference
	/// passes to this wrapper.
	/// </summary>
	public NativeSymbologySettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getActiveSymbolCounts' and count(parameter)=0]"
	public override unsafe global::Java.Util.HashSet ActiveSymbolCounts {
		[Register ("getActiveSymbolCounts", "()Ljava/util/HashSet;", "GetGetActiveSymbolCountsHandler")]
		get {
			// The id joins the Java method name and its JNI signature with a dot, which is how the
			// peer table finds the method.
			const string __id = "getActiveSymbolCounts.()Ljava/util/HashSet;";
			// The abstract-method call dispatches on the Java object's own class, so whichever
			// Java subclass implements getActiveSymbolCounts is the code that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the new HashSet wrapper, so
			// it is not deleted here.
			return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[Register ("setActiveSymbolCounts", "(Ljava/util/HashSet;)V", "GetSetActiveSymbolCounts_Ljava_util_HashSet_Handler")]
		set {
			const string __id = "setActiveSymbolCounts.(Ljava/util/HashSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null set is sent as a zero handle, which Java receives as null; otherwise the
			// wrapper's existing handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps the C# wrapper reachable until the Java call returns, so a finalizer cannot
			// release its handle while Java is still using it.
			GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getChecksumBits' and count(parameter)=0]"
	public override unsafe global::Java.Util.EnumSet? ChecksumBits {
		[Register ("getChecksumBits", "()Ljava/util/EnumSet;", "GetGetChecksumBitsHandler")]
		get {
			const string __id = "getChecksumBits.()Ljava/util/EnumSet;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// There is no ! here, matching the nullable EnumSet type, so a null returned by Java
			// reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setChecksumBits", "(Ljava/util/EnumSet;)V", "GetSetChecksumBits_Ljava_util_EnumSet_Handler")]
		set {
			const string __id = "setChecksumBits.(Ljava/util/EnumSet;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isColorInvertedEnabled' and count(parameter)=0]"
	public override unsafe bool ColorInvertedEnabled {
		[Register ("isColorInvertedEnabled", "()Z", "GetIsColorInvertedEnabledHandler")]
		get {
			const string __id = "isColorInvertedEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
		[Register ("setColorInvertedEnabled", "(Z)V", "GetSetColorInvertedEnabled_ZHandler")]
		set {
			const string __id = "setColorInvertedEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A boolean goes into the argument slot by value, so there is no handle to pass and no
			// KeepAlive is needed.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isEnabled' and count(parameter)=0]"
	public override unsafe bool Enabled {
		[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
		get {
			const string __id = "isEnabled.()Z";
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
		[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		set {
			const string __id = "setEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getEnabledExtensions' and count(parameter)=0]"
	public override unsafe global::Java.Util.HashSet EnabledExtensions {
		[Register ("getEnabledExtensions", "()Ljava/util/HashSet;", "GetGetEnabledExtensionsHandler")]
		get {
			const string __id = "getEnabledExtensions.()Ljava/util/HashSet;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// As with ActiveSymbolCounts, the new wrapper takes over the returned reference; Java
			// offers no setter for this set.
			return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getSymbology' and count(parameter)=0]"
	public override unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
		[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
		get {
			const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned Java Symbology object is wrapped as the C# Symbology type, which takes
			// ownership of the reference.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isExtensionEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("isExtensionEnabled", "(Ljava/lang/String;)Z", "GetIsExtensionEnabled_Ljava_lang_String_Handler")]
	public override unsafe bool IsExtensionEnabled (string? extension)
	{
		const string __id = "isExtensionEnabled.(Ljava/lang/String;)Z";
		// Creates a Java copy of the C# string as a local reference, which has to be deleted once
		// the call is done.
		var native_extension = JNIEnv.NewString (extension);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_extension);
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
		} finally {
			// Runs even if the Java call throws, so the temporary string reference is released on
			// every path.
			JNIEnv.DeleteLocalRef (native_extension);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='setExtensionEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
	[Register ("setExtensionEnabled", "(Ljava/lang/String;Z)V", "GetSetExtensionEnabled_Ljava_lang_String_ZHandler")]
	public override unsafe void SetExtensionEnabled (string? extension, bool enabled)
	{
		const string __id = "setExtensionEnabled.(Ljava/lang/String;Z)V";
		var native_extension = JNIEnv.NewString (extension);
		try {
			// The two slots follow the order of the Java signature: the string first, then the
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_extension);
			__args [1] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_extension);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='toJson' and count(parameter)=0]"
	[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
	public override unsafe string ToJson ()
	{
		const string __id = "toJson.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// GetString copies the returned Java string into a C# string, and TransferLocalRef frees
		// the returned reference.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
	}

}
}
