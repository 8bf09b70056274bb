/*
 * Exposes a Java settings object for one barcode symbology to C# as an abstract class, and lets C#
 * subclasses supply its behaviour back to Java. Each abstract member carries a Register attribute
 * that ties a Java method name and JNI signature to a connector method. When Java calls a member,
 * it reaches a managed override through that connector. Each Get...Handler connector builds a
 * delegate around an n_ method once and caches it in a static field. The n_ method finds the
 * managed peer for the Java reference, calls the abstract member and converts the result into a
 * JNI value. NativeSymbologySettingsInvoker subclasses this type to forward each member to the
 * Java object.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture {

// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']"
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings", DoNotGenerateAcw=true)]
public abstract class NativeSymbologySettings : global::Java.Lang.Object {

	/// <summary>
	/// Binds the Java class name to this managed type; the class handle, the peer properties and
	/// the constructor calls below all go through this one table, so the string must name the Java
	/// class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/module/capture/NativeSymbologySettings", typeof (NativeSymbologySettings));

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getActiveSymbolCounts' and count(parameter)=0]"
	public abstract HashSet ActiveSymbolCounts {
		// The getter is tied to the Java getActiveSymbolCounts and to the connector Java uses to
		// reach an override; the signature ()Ljava/util/HashSet; means no arguments and a
		// java.util.HashSet result, and the setter below is tied the same way.
		[Register ("getActiveSymbolCounts", "()Ljava/util/HashSet;", "GetGetActiveSymbolCountsHandler")]
		get;
		[Register ("setActiveSymbolCounts", "(Ljava/util/HashSet;)V", "GetSetActiveSymbolCounts_Ljava_util_HashSet_Handler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getChecksumBits' and count(parameter)=0]"
	public abstract EnumSet? ChecksumBits {
		[Register ("getChecksumBits", "()Ljava/util/EnumSet;", "GetGetChecksumBitsHandler")]
		get;
		[Register ("setChecksumBits", "(Ljava/util/EnumSet;)V", "GetSetChecksumBits_Ljava_util_EnumSet_Handler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isColorInvertedEnabled' and count(parameter)=0]"
	public abstract bool ColorInvertedEnabled {
		// In JNI signatures Z stands for boolean, so ()Z takes nothing and returns a boolean, and
		// (Z)V takes one boolean and returns nothing.
		[Register ("isColorInvertedEnabled", "()Z", "GetIsColorInvertedEnabledHandler")]
		get;
		[Register ("setColorInvertedEnabled", "(Z)V", "GetSetColorInvertedEnabled_ZHandler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isEnabled' and count(parameter)=0]"
	public abstract bool Enabled {
		[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
		get;
		[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getEnabledExtensions' and count(parameter)=0]"
	public abstract HashSet EnabledExtensions {
		// Only a getter is registered, so Java has no managed setter to reach for this property;
		// the same holds for Symbology below.
		[Register ("getEnabledExtensions", "()Ljava/util/HashSet;", "GetGetEnabledExtensionsHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='getSymbology' and count(parameter)=0]"
	public abstract global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
		[Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='isExtensionEnabled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("isExtensionEnabled", "(Ljava/lang/String;)Z", "GetIsExtensionEnabled_Ljava_lang_String_Handler")]
	public abstract bool IsExtensionEnabled (string extension);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='setExtensionEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
	[Register ("setExtensionEnabled", "(Ljava/lang/String;Z)V", "GetSetExtensionEnabled_Ljava_lang_String_ZHandler")]
	public abstract void SetExtensionEnabled (string extension, bool enabled);

	// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/method[@name='toJson' and count(parameter)=0]"
	[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
	public abstract string ToJson ();
	/// <summary>
	/// Raw JNI handle of the Java class, read from the peer table on each access rather than stored
	/// in this class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object this type's peer table, so member lookups made through it
	/// resolve against this Java class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The threshold class and type tell the base class which Java class and managed type this
	/// binding level stands for; both come from the same table as class_ref.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer decides whether this wrapper takes over
	/// the given reference or leaves it with the caller.
	/// </summary>
	protected NativeSymbologySettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.module.capture']/class[@name='NativeSymbologySettings']/constructor[@name='NativeSymbologySettings' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe NativeSymbologySettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call starts with no handle, so a handle that is already set means a Java object
		// for this peer exists, and creating another would leave two Java objects behind one C#
		// object.
		if (Handle != IntPtr.Zero)
			return;

		// GetType() is passed instead of this class, so that a C# subclass gets a Java instance of
		// its own Java type, whose calls route back to that subclass's overrides.
		JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle has to be set before FinishCreateInstance runs the Java no-argument
		// constructor on this object; TransferLocalRef makes the wrapper take ownership of the new
		// local reference.
		SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
#region Java Callback Handlers

	/// <summary>
	/// Cached delegate for the getter connector; it stays null until the connector is first asked
	/// for it, and every later request reuses it.
	/// </summary>
	static Delegate? cb_getActiveSymbolCounts;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute of ActiveSymbolCounts; it wraps
	/// n_GetActiveSymbolCounts with JNINativeWrapper.CreateDelegate so Java can call it, and every
	/// other connector below follows the same build-once pattern.
	/// </summary>
	static Delegate GetGetActiveSymbolCountsHandler ()
	{
		if (cb_getActiveSymbolCounts is null)
			cb_getActiveSymbolCounts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActiveSymbolCounts);
		return cb_getActiveSymbolCounts;
	}

	/// <summary>
	/// Runs when Java calls getActiveSymbolCounts on a C# subclass; jnienv is the JNI environment
	/// of the calling thread and native__this is the Java object.
	/// </summary>
	static IntPtr n_GetActiveSymbolCounts (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the C# object registered for this Java reference; DoNotTransfer leaves the
		// incoming reference with the JNI caller, which owns it for the call.
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the C# result into a new local reference that Java receives as the method's
		// return value.
		return JNIEnv.ToLocalJniHandle (__this.ActiveSymbolCounts);
	}

	static Delegate? cb_setActiveSymbolCounts_Ljava_util_HashSet_;
#pragma warning disable 0169
	static Delegate GetSetActiveSymbolCounts_Ljava_util_HashSet_Handler ()
	{
		if (cb_setActiveSymbolCounts_Ljava_util_HashSet_ is null)
			cb_setActiveSymbolCounts_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetActiveSymbolCounts_Ljava_util_HashSet_);
		return cb_setActiveSymbolCounts_Ljava_util_HashSet_;
	}

	static void n_SetActiveSymbolCounts_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java argument is wrapped as a HashSet without taking over its reference; the ! only
		// silences the nullable warning and adds no null check.
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.ActiveSymbolCounts = p0;
	}

	static Delegate? cb_getChecksumBits;
#pragma warning disable 0169
	static Delegate GetGetChecksumBitsHandler ()
	{
		if (cb_getChecksumBits is null)
			cb_getChecksumBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChecksumBits);
		return cb_getChecksumBits;
	}

	static IntPtr n_GetChecksumBits (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ChecksumBits is the one object property declared nullable, and its value is handed back
		// the same way as the others.
		return JNIEnv.ToLocalJniHandle (__this.ChecksumBits);
	}

	static Delegate? cb_setChecksumBits_Ljava_util_EnumSet_;
#pragma warning disable 0169
	static Delegate GetSetChecksumBits_Ljava_util_EnumSet_Handler ()
	{
		if (cb_setChecksumBits_Ljava_util_EnumSet_ is null)
			cb_setChecksumBits_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChecksumBits_Ljava_util_EnumSet_);
		return cb_setChecksumBits_Ljava_util_EnumSet_;
	}

	static void n_SetChecksumBits_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.ChecksumBits = p0;
	}

	static Delegate? cb_isColorInvertedEnabled;
#pragma warning disable 0169
	static Delegate GetIsColorInvertedEnabledHandler ()
	{
		if (cb_isColorInvertedEnabled is null)
			cb_isColorInvertedEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsColorInvertedEnabled);
		return cb_isColorInvertedEnabled;
	}

	static bool n_IsColorInvertedEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Booleans cross JNI as plain values, so no reference conversion is needed in either
		// direction.
		return __this.ColorInvertedEnabled;
	}

	static Delegate? cb_setColorInvertedEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetColorInvertedEnabled_ZHandler ()
	{
		if (cb_setColorInvertedEnabled_Z is null)
			cb_setColorInvertedEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetColorInvertedEnabled_Z);
		return cb_setColorInvertedEnabled_Z;
	}

	static void n_SetColorInvertedEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The Java boolean argument is assigned straight to the abstract property, so the override
		// decides what a change means.
		__this.ColorInvertedEnabled = p0;
	}

	static Delegate? cb_isEnabled;
#pragma warning disable 0169
	static Delegate GetIsEnabledHandler ()
	{
		if (cb_isEnabled is null)
			cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
		return cb_isEnabled;
	}

	static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Enabled;
	}

	static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
	static Delegate GetSetEnabled_ZHandler ()
	{
		if (cb_setEnabled_Z is null)
			cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
		return cb_setEnabled_Z;
	}

	static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Enabled = p0;
	}

	static Delegate? cb_getEnabledExtensions;
#pragma warning disable 0169
	static Delegate GetGetEnabledExtensionsHandler ()
	{
		if (cb_getEnabledExtensions is null)
			cb_getEnabledExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnabledExtensions);
		return cb_getEnabledExtensions;
	}

	static IntPtr n_GetEnabledExtensions (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The extension set goes back to Java as a new local reference, just like
		// ActiveSymbolCounts.
		return JNIEnv.ToLocalJniHandle (__this.EnabledExtensions);
	}

	static Delegate? cb_getSymbology;
#pragma warning disable 0169
	static Delegate GetGetSymbologyHandler ()
	{
		if (cb_getSymbology is null)
			cb_getSymbology = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSymbology);
		return cb_getSymbology;
	}

	static IntPtr n_GetSymbology (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The C# Symbology object is handed to Java as a local reference to its Java peer.
		return JNIEnv.ToLocalJniHandle (__this.Symbology);
	}

	static Delegate? cb_isExtensionEnabled_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetIsExtensionEnabled_Ljava_lang_String_Handler ()
	{
		if (cb_isExtensionEnabled_Ljava_lang_String_ is null)
			cb_isExtensionEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsExtensionEnabled_Ljava_lang_String_);
		return cb_isExtensionEnabled_Ljava_lang_String_;
	}

	static bool n_IsExtensionEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a C# string; DoNotTransfer leaves the Java reference for the
		// caller to release.
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsExtensionEnabled (p0);
	}

	static Delegate? cb_setExtensionEnabled_Ljava_lang_String_Z;
#pragma warning disable 0169
	static Delegate GetSetExtensionEnabled_Ljava_lang_String_ZHandler ()
	{
		if (cb_setExtensionEnabled_Ljava_lang_String_Z is null)
			cb_setExtensionEnabled_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetExtensionEnabled_Ljava_lang_String_Z);
		return cb_setExtensionEnabled_Ljava_lang_String_Z;
	}

	static void n_SetExtensionEnabled_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		// The string is copied as in n_IsExtensionEnabled, and the boolean p1 is passed through
		// unchanged.
		__this.SetExtensionEnabled (p0, p1);
	}

	static Delegate? cb_toJson;
#pragma warning disable 0169
	static Delegate GetToJsonHandler ()
	{
		if (cb_toJson is null)
			cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
		return cb_toJson;
	}

	static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Module.Capture.NativeSymbologySettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a fresh Java string holding the C# result as a local reference, and
		// that reference becomes Java's return value.
		return JNIEnv.NewString (__this.ToJson ());
	}
#pragma warning restore 0169

#endregion
}
}
