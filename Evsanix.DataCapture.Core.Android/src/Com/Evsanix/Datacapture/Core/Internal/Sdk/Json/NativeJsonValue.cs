/*
 * Exposes a Java JSON value class to C# and lets C# subclasses implement it. Data moves in two
 * directions. FromString calls the Java static factory directly, turns the jsonData string into a
 * Java string and wraps the returned object as a managed peer. Java calls on a managed subclass
 * come back into C#: each abstract member names a handler, and that handler returns a cached
 * delegate to an n_ function. The n_ function finds the managed peer for the Java `this`, converts
 * the arguments, calls the override and converts the result back. The static _members table is
 * shared by the constructor, FromString and the class-handle properties.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Json {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", DoNotGenerateAcw=true)]
	public abstract class NativeJsonValue : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table; `new` hides the base
		/// member of the same name so code in this type resolves to this Java class rather than the
		/// base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer type cached inside _members, so callers use it
				// without deleting it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so instance and static calls routed through
		/// base-class machinery resolve against this Java class and its method IDs.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType describe this binding level; the runtime compares an
		/// instance's actual type against them when deciding between virtual and non-virtual JNI
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the typeof(NativeJsonValue) value given when _members was built, so
		/// it stays fixed even for subclass instances.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this peer takes over the passed reference or leaves it with the caller, so passing the
		/// wrong mode either leaks or double-frees it.
		/// </summary>
		protected NativeJsonValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type from the Java class name; it looks up the class and caches method
		/// IDs keyed by "name.signature" strings, so repeated FromString calls and constructions
		/// don't resolve them again.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", typeof (NativeJsonValue));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='&lt;init&gt;' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeJsonValue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds a managed subclass because Java constructed the object
			// first, the handle is already set before this body runs; returning here avoids
			// creating a second Java object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, not NativeJsonValue, so a managed subclass gets the Java
			// class registered for that subclass; creation is split into Start and Finish so the
			// handle can be bound before the Java constructor body runs.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes this peer take over the local reference from
			// StartCreateInstance; without it the handle stays zero and later calls on the
			// instance have no Java object to target.
			SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the parameterless Java constructor on the object now bound to this peer; it
			// follows SetHandle so a callback fired during Java construction resolves to this
			// instance instead of creating another peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getAbsolutePath' and count(parameter)=0]"
		[Register ("getAbsolutePath", "()Ljava/lang/String;", "GetGetAbsolutePathHandler")]
		public abstract string AbsolutePath {
#pragma warning disable CS0672
			// AbsolutePath returns a Java string ("()Ljava/lang/String;");
			// GetGetAbsolutePathHandler supplies the delegate that n_GetAbsolutePath uses to
			// answer Java's getAbsolutePath from a managed override.
			[Register ("getAbsolutePath", "()Ljava/lang/String;", "GetGetAbsolutePathHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isArray' and count(parameter)=0]"
		[Register ("isArray", "()Z", "GetIsArrayHandler")]
		public abstract bool IsArray {
#pragma warning disable CS0672
			// "()Z" is the JNI descriptor for a no-argument method returning boolean; the named
			// handler binds Java's isArray to n_IsArray, which reads this property on the
			// subclass.
			[Register ("isArray", "()Z", "GetIsArrayHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isBool' and count(parameter)=0]"
		[Register ("isBool", "()Z", "GetIsBoolHandler")]
		public abstract bool IsBool {
#pragma warning disable CS0672
			// Java's isBool on a managed subclass reaches this getter through GetIsBoolHandler and
			// n_IsBool; renaming the handler method without changing this string breaks that
			// lookup.
			[Register ("isBool", "()Z", "GetIsBoolHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isInt' and count(parameter)=0]"
		[Register ("isInt", "()Z", "GetIsIntHandler")]
		public abstract bool IsInt {
#pragma warning disable CS0672
			// isInt goes through GetIsIntHandler to n_IsInt; the attribute's name and descriptor
			// must match the Java method exactly or the runtime cannot bind the native method.
			[Register ("isInt", "()Z", "GetIsIntHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isNumeric' and count(parameter)=0]"
		[Register ("isNumeric", "()Z", "GetIsNumericHandler")]
		public abstract bool IsNumeric {
#pragma warning disable CS0672
			// isNumeric is kept separate from isInt, so an override can report true here and false
			// for IsInt; n_IsNumeric relays whichever value the subclass gives.
			[Register ("isNumeric", "()Z", "GetIsNumericHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isObject' and count(parameter)=0]"
		[Register ("isObject", "()Z", "GetIsObjectHandler")]
		public abstract bool IsObject {
#pragma warning disable CS0672
			// isObject is routed through GetIsObjectHandler to n_IsObject; this type test pairs
			// with AsObject and the ForKey lookups, which operate on object values.
			[Register ("isObject", "()Z", "GetIsObjectHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isString' and count(parameter)=0]"
		[Register ("isString", "()Z", "GetIsStringHandler")]
		public abstract bool IsString {
#pragma warning disable CS0672
			// isString binds through GetIsStringHandler; n_IsString passes the managed bool
			// straight back to Java with no conversion.
			[Register ("isString", "()Z", "GetIsStringHandler")]
#pragma warning restore CS0672
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='setUsed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setUsed", "(Z)V", "GetSetUsed_ZHandler")]
		public abstract bool Used {
#pragma warning disable CS0672
			// The getter registers under isUsed while the property-level attribute names setUsed,
			// so each accessor carries its own attribute to route the Java getter and setter to
			// different handlers.
			[Register ("isUsed", "()Z", "GetIsUsedHandler")]
#pragma warning restore CS0672
			get;

#pragma warning disable CS0672
			// "(Z)V" means one boolean in and no result; n_SetUsed_Z writes the flag Java passes
			// into this setter on the managed subclass.
			[Register ("setUsed", "(Z)V", "GetSetUsed_ZHandler")]
#pragma warning restore CS0672
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asArray' and count(parameter)=0]"
		[Register ("asArray", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetAsArrayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue AsArray ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asBool' and count(parameter)=0]"
		[Register ("asBool", "()Z", "GetAsBoolHandler")]
		public abstract bool AsBool ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asBrush' and count(parameter)=0]"
		[Register ("asBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetAsBrushHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush AsBrush ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asColor' and count(parameter)=0]"
		[Register ("asColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetAsColorHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor AsColor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asDouble' and count(parameter)=0]"
		[Register ("asDouble", "()D", "GetAsDoubleHandler")]
		public abstract double AsDouble ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asFloat' and count(parameter)=0]"
		[Register ("asFloat", "()F", "GetAsFloatHandler")]
		public abstract float AsFloat ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asFloatWithUnit' and count(parameter)=0]"
		[Register ("asFloatWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetAsFloatWithUnitHandler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit AsFloatWithUnit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asInt' and count(parameter)=0]"
		[Register ("asInt", "()I", "GetAsIntHandler")]
		public abstract int AsInt ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asMarginsWithUnit' and count(parameter)=0]"
		[Register ("asMarginsWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetAsMarginsWithUnitHandler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit AsMarginsWithUnit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asObject' and count(parameter)=0]"
		[Register ("asObject", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetAsObjectHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue AsObject ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asPointWithUnit' and count(parameter)=0]"
		[Register ("asPointWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetAsPointWithUnitHandler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit AsPointWithUnit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asString' and count(parameter)=0]"
		[Register ("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
		public abstract string AsString ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
		public abstract bool Contains (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromString", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "")]
		public unsafe static global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue FromString (string jsonData)
		{
			// Copies jsonData into a new Java string and returns a local reference that this
			// method owns and must release.
			IntPtr native_jsonData = JNIEnv.NewString (jsonData);
			// The finally block deletes the string reference even when the Java call throws; a
			// managed thread calling into Java keeps local references until they are deleted, so
			// skipping this would leak one per call.
			try {
				// One argument slot on the stack is enough for the single jsonData parameter and
				// avoids a heap allocation; it lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Puts the Java string's handle in the only argument position, matching the
				// "(Ljava/lang/String;)" part of the descriptor.
				__args [0] = new JniArgumentValue (native_jsonData);
				// Calls the Java static fromString by its "name.signature" key, which _members
				// resolves to a method ID once and reuses; the result is a local reference to the
				// object Java returned.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", __args);
				// GetObject finds or creates the managed peer for the result and, with
				// TransferLocalRef, takes ownership of the local reference and releases it; a Java
				// null result comes back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the jsonData string created above; Java has already received its value,
				// and the parsed result does not depend on this reference.
				JNIEnv.DeleteLocalRef (native_jsonData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getArrayForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getArrayForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetArrayForKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetArrayForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getArrayForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("getArrayForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetArrayForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBoolForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolForKey", "(Ljava/lang/String;)Z", "GetGetBoolForKey_Ljava_lang_String_Handler")]
		public abstract bool GetBoolForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBoolForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("getBoolForKeyOrDefault", "(Ljava/lang/String;Z)Z", "GetGetBoolForKeyOrDefault_Ljava_lang_String_ZHandler")]
		public abstract bool GetBoolForKeyOrDefault (string p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBrushForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBrushForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetBrushForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBrushForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[Register ("getBrushForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetBrushForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getColorForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getColorForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorForKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor GetColorForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getColorForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
		[Register ("getColorForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor GetColorForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getDoubleForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getDoubleForKey", "(Ljava/lang/String;)D", "GetGetDoubleForKey_Ljava_lang_String_Handler")]
		public abstract double GetDoubleForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getDoubleForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[Register ("getDoubleForKeyOrDefault", "(Ljava/lang/String;D)D", "GetGetDoubleForKeyOrDefault_Ljava_lang_String_DHandler")]
		public abstract double GetDoubleForKeyOrDefault (string p0, double p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFloatForKey", "(Ljava/lang/String;)F", "GetGetFloatForKey_Ljava_lang_String_Handler")]
		public abstract float GetFloatForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
		[Register ("getFloatForKeyOrDefault", "(Ljava/lang/String;F)F", "GetGetFloatForKeyOrDefault_Ljava_lang_String_FHandler")]
		public abstract float GetFloatForKeyOrDefault (string p0, float p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFloatWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetFloatWithUnitForKey_Ljava_lang_String_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit GetFloatWithUnitForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
		[Register ("getFloatWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit GetFloatWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getForIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getForIndex", "(I)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetForIndex_IHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetForIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetForKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getIntForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntForKey", "(Ljava/lang/String;)I", "GetGetIntForKey_Ljava_lang_String_Handler")]
		public abstract int GetIntForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getIntForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("getIntForKeyOrDefault", "(Ljava/lang/String;I)I", "GetGetIntForKeyOrDefault_Ljava_lang_String_IHandler")]
		public abstract int GetIntForKeyOrDefault (string p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getMarginsWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMarginsWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetMarginsWithUnitForKey_Ljava_lang_String_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit GetMarginsWithUnitForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getMarginsWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.MarginsWithUnit']]"
		[Register ("getMarginsWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit GetMarginsWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getObjectForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getObjectForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetObjectForKey_Ljava_lang_String_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetObjectForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getObjectForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
		[Register ("getObjectForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetObjectForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getPointWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPointWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointWithUnitForKey_Ljava_lang_String_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit GetPointWithUnitForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getPointWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
		[Register ("getPointWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
		public abstract global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit GetPointWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getStringForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStringForKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringForKey_Ljava_lang_String_Handler")]
		public abstract string GetStringForKey (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getStringForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getStringForKeyOrDefault", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract string GetStringForKeyOrDefault (string p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()J", "GetSizeHandler")]
		public abstract long Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
		public abstract string ToString ();

		/// <summary>
		/// Cached delegate for getAbsolutePath; keeping it in a static field keeps the delegate
		/// reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAbsolutePath;
#pragma warning disable 0169
		static Delegate GetGetAbsolutePathHandler ()
		{
			// The first registration wraps n_GetAbsolutePath; once the field is set, later
			// registrations get the same delegate instead of a new one.
			if (cb_getAbsolutePath == null)
				cb_getAbsolutePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAbsolutePath);
			return cb_getAbsolutePath;
		}

		/// <summary>
		/// Java reaches this when getAbsolutePath is invoked on an object whose implementation is a
		/// managed subclass.
		/// </summary>
		static IntPtr n_GetAbsolutePath (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is a local reference owned by the Java call
			// frame; GetObject only looks up the managed peer. The `!` only silences a nullable
			// warning and adds no runtime check.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed path becomes a new Java string, and that local reference is the method's
			// result, which Java takes when this returns.
			return JNIEnv.NewString (__this.AbsolutePath);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the isArray callback delegate so it stays alive while bound as a Java native
		/// method.
		/// </summary>
		static Delegate cb_isArray;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the "GetIsArrayHandler" string on IsArray, which is why nothing in C#
		/// calls it by name.
		/// </summary>
		static Delegate GetIsArrayHandler ()
		{
			// Creates the wrapper on first use only; JNINativeWrapper.CreateDelegate wraps
			// n_IsArray so a managed exception inside is routed through the runtime's handling
			// instead of unwinding straight into Java.
			if (cb_isArray == null)
				cb_isArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsArray);
			return cb_isArray;
		}

		/// <summary>
		/// JNI boolean maps to C# bool through the delegate's signature, so the result needs no
		/// reference conversion.
		/// </summary>
		static bool n_IsArray (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed subclass instance behind the Java `this` without taking over
			// Java's reference.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lands on the subclass's IsArray override.
			return __this.IsArray;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isBool, kept alive by this static field.
		/// </summary>
		static Delegate cb_isBool;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate, creating it on the first registration of an isBool
		/// override.
		/// </summary>
		static Delegate GetIsBoolHandler ()
		{
			if (cb_isBool == null)
				cb_isBool = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBool);
			return cb_isBool;
		}

		/// <summary>
		/// Called by Java for isBool; jnienv identifies the calling thread's JNI environment and is
		/// handed to GetObject.
		/// </summary>
		static bool n_IsBool (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as the other callbacks: the Java handle maps to the existing
			// managed object, and the reference stays with Java.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBool;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isInt.
		/// </summary>
		static Delegate cb_isInt;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native-method binding for isInt when a managed subclass overrides IsInt.
		/// </summary>
		static Delegate GetIsIntHandler ()
		{
			if (cb_isInt == null)
				cb_isInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsInt);
			return cb_isInt;
		}

		/// <summary>
		/// Java's isInt lands here and forwards to the override; the boolean comes back unchanged.
		/// </summary>
		static bool n_IsInt (IntPtr jnienv, IntPtr native__this)
		{
			// Uses jnienv together with the handle so the lookup happens on the thread that made
			// the Java call.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsInt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isNumeric.
		/// </summary>
		static Delegate cb_isNumeric;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the isNumeric wrapper; the null check means repeated registration reuses
		/// the stored delegate.
		/// </summary>
		static Delegate GetIsNumericHandler ()
		{
			if (cb_isNumeric == null)
				cb_isNumeric = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNumeric);
			return cb_isNumeric;
		}

		/// <summary>
		/// Relays Java's isNumeric to IsNumeric on the managed subclass.
		/// </summary>
		static bool n_IsNumeric (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNumeric;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isObject.
		/// </summary>
		static Delegate cb_isObject;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to Java's isObject for a managed override.
		/// </summary>
		static Delegate GetIsObjectHandler ()
		{
			if (cb_isObject == null)
				cb_isObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsObject);
			return cb_isObject;
		}

		/// <summary>
		/// Java's isObject call enters managed code here.
		/// </summary>
		static bool n_IsObject (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer for the Java `this`; DoNotTransfer leaves the local reference for
			// Java to release when the call returns.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsObject;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isString.
		/// </summary>
		static Delegate cb_isString;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by IsString's Register attribute; it creates the wrapper only once.
		/// </summary>
		static Delegate GetIsStringHandler ()
		{
			if (cb_isString == null)
				cb_isString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsString);
			return cb_isString;
		}

		/// <summary>
		/// Routes Java's isString to the managed IsString getter.
		/// </summary>
		static bool n_IsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsString;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for isUsed, the getter half of Used.
		/// </summary>
		static Delegate cb_isUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named only on Used's getter, so this binds isUsed while the setter goes through
		/// GetSetUsed_ZHandler.
		/// </summary>
		static Delegate GetIsUsedHandler ()
		{
			if (cb_isUsed == null)
				cb_isUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsUsed);
			return cb_isUsed;
		}

		/// <summary>
		/// Java reads the Used flag through this callback.
		/// </summary>
		static bool n_IsUsed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Used property; its value is whatever the subclass's getter
			// returns.
			return __this.Used;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setUsed; it is separate from cb_isUsed because the getter and setter
		/// are distinct Java methods.
		/// </summary>
		static Delegate cb_setUsed_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter wrapper once; its delegate takes the extra boolean argument and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetUsed_ZHandler ()
		{
			if (cb_setUsed_Z == null)
				cb_setUsed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUsed_Z);
			return cb_setUsed_Z;
		}

		/// <summary>
		/// p0 arrives as a C# bool already converted from the JNI boolean, so it can be assigned
		/// directly.
		/// </summary>
		static void n_SetUsed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the managed setter, so any logic in the subclass's Used setter runs
			// for writes made from Java.
			__this.Used = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asArray.
		/// </summary>
		static Delegate cb_asArray;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate bound to Java's asArray, which returns another JSON value object.
		/// </summary>
		static Delegate GetAsArrayHandler ()
		{
			if (cb_asArray == null)
				cb_asArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsArray);
			return cb_asArray;
		}

		/// <summary>
		/// Returns an IntPtr because the Java result is an object reference rather than a
		/// primitive.
		/// </summary>
		static IntPtr n_AsArray (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer whose AsArray Java is calling.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle creates a local reference to the Java side of the returned value;
			// Java owns that reference once this callback returns.
			return JNIEnv.ToLocalJniHandle (__this.AsArray ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asBool.
		/// </summary>
		static Delegate cb_asBool;
#pragma warning disable 0169
		/// <summary>
		/// Returns, creating once if needed, the delegate bound to Java's asBool.
		/// </summary>
		static Delegate GetAsBoolHandler ()
		{
			if (cb_asBool == null)
				cb_asBool = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_AsBool);
			return cb_asBool;
		}

		/// <summary>
		/// Converts the JSON value to a boolean through the managed override; the bool passes back
		/// to Java as is.
		/// </summary>
		static bool n_AsBool (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsBool ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asBrush.
		/// </summary>
		static Delegate cb_asBrush;
#pragma warning disable 0169
		/// <summary>
		/// Lazy handler for asBrush, whose Java result is a NativeBrush object.
		/// </summary>
		static Delegate GetAsBrushHandler ()
		{
			if (cb_asBrush == null)
				cb_asBrush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBrush);
			return cb_asBrush;
		}

		/// <summary>
		/// The brush is an object, so the callback returns a reference handle rather than a value.
		/// </summary>
		static IntPtr n_AsBrush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's NativeBrush becomes a local reference for Java; what a null brush
			// does is decided by the override's result, not checked here.
			return JNIEnv.ToLocalJniHandle (__this.AsBrush ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asColor.
		/// </summary>
		static Delegate cb_asColor;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's asColor to n_AsColor for managed overrides.
		/// </summary>
		static Delegate GetAsColorHandler ()
		{
			if (cb_asColor == null)
				cb_asColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsColor);
			return cb_asColor;
		}

		/// <summary>
		/// Returns the NativeColor object as a JNI reference handle.
		/// </summary>
		static IntPtr n_AsColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed NativeColor into a local reference that Java receives as
			// asColor's result.
			return JNIEnv.ToLocalJniHandle (__this.AsColor ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asDouble.
		/// </summary>
		static Delegate cb_asDouble;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the asDouble wrapper; the delegate signature carries a double result.
		/// </summary>
		static Delegate GetAsDoubleHandler ()
		{
			if (cb_asDouble == null)
				cb_asDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_AsDouble);
			return cb_asDouble;
		}

		/// <summary>
		/// The double from AsDouble passes back to Java unchanged, so precision is whatever the
		/// override produces.
		/// </summary>
		static double n_AsDouble (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsDouble ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asFloat.
		/// </summary>
		static Delegate cb_asFloat;
#pragma warning disable 0169
		/// <summary>
		/// Creates the asFloat wrapper on first registration and reuses it afterwards.
		/// </summary>
		static Delegate GetAsFloatHandler ()
		{
			if (cb_asFloat == null)
				cb_asFloat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_AsFloat);
			return cb_asFloat;
		}

		/// <summary>
		/// Returns the override's float directly; any narrowing from a wider number happens inside
		/// AsFloat, not here.
		/// </summary>
		static float n_AsFloat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsFloat ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asFloatWithUnit.
		/// </summary>
		static Delegate cb_asFloatWithUnit;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's asFloatWithUnit, whose result is a FloatWithUnit object.
		/// </summary>
		static Delegate GetAsFloatWithUnitHandler ()
		{
			if (cb_asFloatWithUnit == null)
				cb_asFloatWithUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsFloatWithUnit);
			return cb_asFloatWithUnit;
		}

		/// <summary>
		/// Returns a reference handle because FloatWithUnit is a Java object.
		/// </summary>
		static IntPtr n_AsFloatWithUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a local reference to the FloatWithUnit the override built.
			return JNIEnv.ToLocalJniHandle (__this.AsFloatWithUnit ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asInt.
		/// </summary>
		static Delegate cb_asInt;
#pragma warning disable 0169
		/// <summary>
		/// Handler for asInt; the delegate's signature carries an int result.
		/// </summary>
		static Delegate GetAsIntHandler ()
		{
			if (cb_asInt == null)
				cb_asInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_AsInt);
			return cb_asInt;
		}

		/// <summary>
		/// Forwards to AsInt and returns the 32-bit result unchanged.
		/// </summary>
		static int n_AsInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AsInt ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asMarginsWithUnit.
		/// </summary>
		static Delegate cb_asMarginsWithUnit;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's asMarginsWithUnit to the managed override.
		/// </summary>
		static Delegate GetAsMarginsWithUnitHandler ()
		{
			if (cb_asMarginsWithUnit == null)
				cb_asMarginsWithUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsMarginsWithUnit);
			return cb_asMarginsWithUnit;
		}

		/// <summary>
		/// MarginsWithUnit is an object, so the result crosses as a reference handle.
		/// </summary>
		static IntPtr n_AsMarginsWithUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the margins object to a local reference that Java receives.
			return JNIEnv.ToLocalJniHandle (__this.AsMarginsWithUnit ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asObject.
		/// </summary>
		static Delegate cb_asObject;
#pragma warning disable 0169
		/// <summary>
		/// Provides the binding for asObject, which returns a JSON value like AsArray does.
		/// </summary>
		static Delegate GetAsObjectHandler ()
		{
			if (cb_asObject == null)
				cb_asObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsObject);
			return cb_asObject;
		}

		/// <summary>
		/// Called by Java to view this value as an object node.
		/// </summary>
		static IntPtr n_AsObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned NativeJsonValue is handed to Java as a local reference to its Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.AsObject ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asPointWithUnit.
		/// </summary>
		static Delegate cb_asPointWithUnit;
#pragma warning disable 0169
		/// <summary>
		/// Creates the asPointWithUnit wrapper once.
		/// </summary>
		static Delegate GetAsPointWithUnitHandler ()
		{
			if (cb_asPointWithUnit == null)
				cb_asPointWithUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsPointWithUnit);
			return cb_asPointWithUnit;
		}

		/// <summary>
		/// PointWithUnit results cross the boundary as object references.
		/// </summary>
		static IntPtr n_AsPointWithUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a local reference to the point the override produced.
			return JNIEnv.ToLocalJniHandle (__this.AsPointWithUnit ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for asString.
		/// </summary>
		static Delegate cb_asString;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's asString, which returns a string.
		/// </summary>
		static Delegate GetAsStringHandler ()
		{
			if (cb_asString == null)
				cb_asString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsString);
			return cb_asString;
		}

		/// <summary>
		/// Strings cross as JNI references, so the managed result is copied into a Java string.
		/// </summary>
		static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string whose local reference
			// becomes the result.
			return JNIEnv.NewString (__this.AsString ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for contains, the first callback here that takes an argument.
		/// </summary>
		static Delegate cb_contains_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate shape for contains adds one reference argument (the key) and returns a boolean.
		/// </summary>
		static Delegate GetContains_Ljava_lang_String_Handler ()
		{
			if (cb_contains_Ljava_lang_String_ == null)
				cb_contains_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_Ljava_lang_String_);
			return cb_contains_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is Java's key string, still owned by the caller.
		/// </summary>
		static bool n_Contains_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java `this` to its managed peer before the key is read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java key into a managed string without releasing Java's reference; a Java
			// null key arrives as null, which the string? type allows.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The key lookup itself belongs to the override; this only relays the answer.
			return __this.Contains (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getArrayForKey.
		/// </summary>
		static Delegate cb_getArrayForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getArrayForKey, which takes a key and returns a JSON value.
		/// </summary>
		static Delegate GetGetArrayForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getArrayForKey_Ljava_lang_String_ == null)
				cb_getArrayForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetArrayForKey_Ljava_lang_String_);
			return cb_getArrayForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes the key as a reference handle and returns the result as one.
		/// </summary>
		static IntPtr n_GetArrayForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed node whose key is being looked up.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key to a managed string; the Java reference stays with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The array value the override finds is returned as a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetArrayForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getArrayForKeyOrDefault.
		/// </summary>
		static Delegate cb_getArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the two-argument form; the key and the fallback both arrive as object references.
		/// </summary>
		static Delegate GetGetArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_getArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_getArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_getArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// native_p1 is the fallback JSON value Java passes; it is wrapped, not copied.
		/// </summary>
		static IntPtr n_GetArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`, as in the single-key form.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the key without taking ownership of Java's string reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java fallback in its managed peer; a Java null still reaches the override
			// as null, because `!` adds no check.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns whichever value the override picks, either the found array or the fallback,
			// as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetArrayForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getBoolForKey.
		/// </summary>
		static Delegate cb_getBoolForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getBoolForKey, which takes a key and returns a boolean.
		/// </summary>
		static Delegate GetGetBoolForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolForKey_Ljava_lang_String_ == null)
				cb_getBoolForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolForKey_Ljava_lang_String_);
			return cb_getBoolForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in as a reference, boolean out as a plain value.
		/// </summary>
		static bool n_GetBoolForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Locates the managed node for the Java object being queried.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java key to a managed string for the override.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the override's boolean straight back.
			return __this.GetBoolForKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getBoolForKeyOrDefault.
		/// </summary>
		static Delegate cb_getBoolForKeyOrDefault_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Binds the variant with a boolean fallback, which arrives as a value rather than a
		/// reference.
		/// </summary>
		static Delegate GetGetBoolForKeyOrDefault_Ljava_lang_String_ZHandler ()
		{
			if (cb_getBoolForKeyOrDefault_Ljava_lang_String_Z == null)
				cb_getBoolForKeyOrDefault_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_GetBoolForKeyOrDefault_Ljava_lang_String_Z);
			return cb_getBoolForKeyOrDefault_Ljava_lang_String_Z;
		}

		/// <summary>
		/// p1 is the fallback boolean, already converted; only the key needs unwrapping.
		/// </summary>
		static bool n_GetBoolForKeyOrDefault_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			// Finds the managed peer for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key; p1 needs no conversion.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override decides between the stored value and p1 and returns that boolean.
			return __this.GetBoolForKeyOrDefault (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getBrushForKey.
		/// </summary>
		static Delegate cb_getBrushForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getBrushForKey to the managed override.
		/// </summary>
		static Delegate GetGetBrushForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getBrushForKey_Ljava_lang_String_ == null)
				cb_getBrushForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBrushForKey_Ljava_lang_String_);
			return cb_getBrushForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, NativeBrush reference out.
		/// </summary>
		static IntPtr n_GetBrushForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node whose brush entry is read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the key string without releasing Java's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The brush the override returns becomes a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetBrushForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getBrushForKeyOrDefault.
		/// </summary>
		static Delegate cb_getBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a NativeBrush fallback; both arguments are references.
		/// </summary>
		static Delegate GetGetBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_getBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_getBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_getBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// native_p1 is the fallback brush from Java.
		/// </summary>
		static IntPtr n_GetBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key for the override.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback brush; a Java null still arrives as null despite `!`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the selected brush, stored or fallback, as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBrushForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getColorForKey.
		/// </summary>
		static Delegate cb_getColorForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getColorForKey to n_GetColorForKey_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGetColorForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getColorForKey_Ljava_lang_String_ == null)
				cb_getColorForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetColorForKey_Ljava_lang_String_);
			return cb_getColorForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, NativeColor reference out.
		/// </summary>
		static IntPtr n_GetColorForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the node whose color entry is queried.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the color the override returns.
			return JNIEnv.ToLocalJniHandle (__this.GetColorForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getColorForKeyOrDefault.
		/// </summary>
		static Delegate cb_getColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the version with a NativeColor fallback.
		/// </summary>
		static Delegate GetGetColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler ()
		{
			if (cb_getColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ == null)
				cb_getColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_);
			return cb_getColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_;
		}

		/// <summary>
		/// Both the key and the fallback color arrive as reference handles.
		/// </summary>
		static IntPtr n_GetColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Resolves the managed peer for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the key without taking ownership.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback color in its managed peer; the reference stays with Java.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the color the override picked as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetColorForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDoubleForKey.
		/// </summary>
		static Delegate cb_getDoubleForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getDoubleForKey; the delegate returns a double.
		/// </summary>
		static Delegate GetGetDoubleForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getDoubleForKey_Ljava_lang_String_ == null)
				cb_getDoubleForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetDoubleForKey_Ljava_lang_String_);
			return cb_getDoubleForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in as a reference, double out as a value.
		/// </summary>
		static double n_GetDoubleForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the node being read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key for the override.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The double passes back unchanged.
			return __this.GetDoubleForKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getDoubleForKeyOrDefault.
		/// </summary>
		static Delegate cb_getDoubleForKeyOrDefault_Ljava_lang_String_D;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a double fallback.
		/// </summary>
		static Delegate GetGetDoubleForKeyOrDefault_Ljava_lang_String_DHandler ()
		{
			if (cb_getDoubleForKeyOrDefault_Ljava_lang_String_D == null)
				cb_getDoubleForKeyOrDefault_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_D) n_GetDoubleForKeyOrDefault_Ljava_lang_String_D);
			return cb_getDoubleForKeyOrDefault_Ljava_lang_String_D;
		}

		/// <summary>
		/// p1 is the fallback double, passed by value.
		/// </summary>
		static double n_GetDoubleForKeyOrDefault_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the key needs converting; p1 passes through unchanged.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the stored double or p1, as chosen by the override.
			return __this.GetDoubleForKeyOrDefault (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFloatForKey.
		/// </summary>
		static Delegate cb_getFloatForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getFloatForKey to the managed override.
		/// </summary>
		static Delegate GetGetFloatForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getFloatForKey_Ljava_lang_String_ == null)
				cb_getFloatForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetFloatForKey_Ljava_lang_String_);
			return cb_getFloatForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, float out.
		/// </summary>
		static float n_GetFloatForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node whose float entry is read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Relays the override's float unchanged.
			return __this.GetFloatForKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFloatForKeyOrDefault.
		/// </summary>
		static Delegate cb_getFloatForKeyOrDefault_Ljava_lang_String_F;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a float fallback.
		/// </summary>
		static Delegate GetGetFloatForKeyOrDefault_Ljava_lang_String_FHandler ()
		{
			if (cb_getFloatForKeyOrDefault_Ljava_lang_String_F == null)
				cb_getFloatForKeyOrDefault_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_F) n_GetFloatForKeyOrDefault_Ljava_lang_String_F);
			return cb_getFloatForKeyOrDefault_Ljava_lang_String_F;
		}

		/// <summary>
		/// p1 is the fallback float, already a managed value.
		/// </summary>
		static float n_GetFloatForKeyOrDefault_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			// Finds the managed peer for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key; p1 is passed through.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the stored float or p1, whichever the override chooses.
			return __this.GetFloatForKeyOrDefault (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFloatWithUnitForKey.
		/// </summary>
		static Delegate cb_getFloatWithUnitForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getFloatWithUnitForKey.
		/// </summary>
		static Delegate GetGetFloatWithUnitForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getFloatWithUnitForKey_Ljava_lang_String_ == null)
				cb_getFloatWithUnitForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFloatWithUnitForKey_Ljava_lang_String_);
			return cb_getFloatWithUnitForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, FloatWithUnit reference out.
		/// </summary>
		static IntPtr n_GetFloatWithUnitForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node being queried.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key without releasing Java's reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the FloatWithUnit as a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetFloatWithUnitForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getFloatWithUnitForKeyOrDefault.
		/// </summary>
		static Delegate cb_getFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a FloatWithUnit fallback.
		/// </summary>
		static Delegate GetGetFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler ()
		{
			if (cb_getFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ == null)
				cb_getFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_);
			return cb_getFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_;
		}

		/// <summary>
		/// The key and the fallback both come in as reference handles.
		/// </summary>
		static IntPtr n_GetFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback FloatWithUnit; a Java null is not stopped by `!`.
			global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the chosen FloatWithUnit as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFloatWithUnitForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getForIndex, the only lookup here that takes an int instead of a
		/// key.
		/// </summary>
		static Delegate cb_getForIndex_I;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getForIndex, whose delegate takes an int and returns a reference.
		/// </summary>
		static Delegate GetGetForIndex_IHandler ()
		{
			if (cb_getForIndex_I == null)
				cb_getForIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetForIndex_I);
			return cb_getForIndex_I;
		}

		/// <summary>
		/// p0 is the index as a plain int; this callback does no range check, so out-of-range
		/// behavior is up to the override.
		/// </summary>
		static IntPtr n_GetForIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Finds the managed node being indexed.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the element the override yields as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetForIndex (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getForKey, the untyped key lookup.
		/// </summary>
		static Delegate cb_getForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getForKey to the managed override.
		/// </summary>
		static Delegate GetGetForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getForKey_Ljava_lang_String_ == null)
				cb_getForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetForKey_Ljava_lang_String_);
			return cb_getForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, JSON value reference out.
		/// </summary>
		static IntPtr n_GetForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java `this` to its managed node.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands back the child value as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getIntForKey.
		/// </summary>
		static Delegate cb_getIntForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getIntForKey; the delegate returns an int.
		/// </summary>
		static Delegate GetGetIntForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getIntForKey_Ljava_lang_String_ == null)
				cb_getIntForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetIntForKey_Ljava_lang_String_);
			return cb_getIntForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in as a reference, int out as a value.
		/// </summary>
		static int n_GetIntForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the node being read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key for the override.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Relays the 32-bit result unchanged.
			return __this.GetIntForKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getIntForKeyOrDefault.
		/// </summary>
		static Delegate cb_getIntForKeyOrDefault_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with an int fallback.
		/// </summary>
		static Delegate GetGetIntForKeyOrDefault_Ljava_lang_String_IHandler ()
		{
			if (cb_getIntForKeyOrDefault_Ljava_lang_String_I == null)
				cb_getIntForKeyOrDefault_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetIntForKeyOrDefault_Ljava_lang_String_I);
			return cb_getIntForKeyOrDefault_Ljava_lang_String_I;
		}

		/// <summary>
		/// p1 is the fallback int, passed by value.
		/// </summary>
		static int n_GetIntForKeyOrDefault_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the key is converted; p1 passes through.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the stored int or p1, as decided by the override.
			return __this.GetIntForKeyOrDefault (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getMarginsWithUnitForKey.
		/// </summary>
		static Delegate cb_getMarginsWithUnitForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getMarginsWithUnitForKey.
		/// </summary>
		static Delegate GetGetMarginsWithUnitForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getMarginsWithUnitForKey_Ljava_lang_String_ == null)
				cb_getMarginsWithUnitForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMarginsWithUnitForKey_Ljava_lang_String_);
			return cb_getMarginsWithUnitForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, MarginsWithUnit reference out.
		/// </summary>
		static IntPtr n_GetMarginsWithUnitForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node whose margins entry is read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the margins object as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetMarginsWithUnitForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getMarginsWithUnitForKeyOrDefault.
		/// </summary>
		static Delegate cb_getMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a MarginsWithUnit fallback.
		/// </summary>
		static Delegate GetGetMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler ()
		{
			if (cb_getMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ == null)
				cb_getMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_);
			return cb_getMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_;
		}

		/// <summary>
		/// The key and the fallback margins arrive as references.
		/// </summary>
		static IntPtr n_GetMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback margins; Java keeps its own reference.
			global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the chosen margins as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetMarginsWithUnitForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getObjectForKey.
		/// </summary>
		static Delegate cb_getObjectForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getObjectForKey to the managed override.
		/// </summary>
		static Delegate GetGetObjectForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getObjectForKey_Ljava_lang_String_ == null)
				cb_getObjectForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObjectForKey_Ljava_lang_String_);
			return cb_getObjectForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, JSON object node reference out.
		/// </summary>
		static IntPtr n_GetObjectForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node being queried.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the object node as a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetObjectForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getObjectForKeyOrDefault.
		/// </summary>
		static Delegate cb_getObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a JSON value fallback.
		/// </summary>
		static Delegate GetGetObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
		{
			if (cb_getObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
				cb_getObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
			return cb_getObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
		}

		/// <summary>
		/// native_p1 is the fallback node from Java.
		/// </summary>
		static IntPtr n_GetObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback node; a Java null arrives as null despite `!`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the found node or the fallback as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetObjectForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getPointWithUnitForKey.
		/// </summary>
		static Delegate cb_getPointWithUnitForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getPointWithUnitForKey.
		/// </summary>
		static Delegate GetGetPointWithUnitForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getPointWithUnitForKey_Ljava_lang_String_ == null)
				cb_getPointWithUnitForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPointWithUnitForKey_Ljava_lang_String_);
			return cb_getPointWithUnitForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in, PointWithUnit reference out.
		/// </summary>
		static IntPtr n_GetPointWithUnitForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node whose point entry is read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key without taking ownership.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the point as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetPointWithUnitForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getPointWithUnitForKeyOrDefault.
		/// </summary>
		static Delegate cb_getPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form with a PointWithUnit fallback.
		/// </summary>
		static Delegate GetGetPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler ()
		{
			if (cb_getPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ == null)
				cb_getPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_);
			return cb_getPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_;
		}

		/// <summary>
		/// The key and the fallback point both arrive as references.
		/// </summary>
		static IntPtr n_GetPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the key.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the fallback point in its managed peer.
			global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p1 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Returns the chosen point as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetPointWithUnitForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getStringForKey.
		/// </summary>
		static Delegate cb_getStringForKey_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's getStringForKey; both the key and the result are Java strings.
		/// </summary>
		static Delegate GetGetStringForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getStringForKey_Ljava_lang_String_ == null)
				cb_getStringForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStringForKey_Ljava_lang_String_);
			return cb_getStringForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Key in and string out, both as JNI references.
		/// </summary>
		static IntPtr n_GetStringForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the node being read.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java key into a managed string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Strings are copied rather than wrapped, so NewString builds a fresh Java string from
			// the override's result.
			return JNIEnv.NewString (__this.GetStringForKey (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getStringForKeyOrDefault.
		/// </summary>
		static Delegate cb_getStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Binds the form whose fallback is also a string.
		/// </summary>
		static Delegate GetGetStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_);
			return cb_getStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p1 is the fallback Java string.
		/// </summary>
		static IntPtr n_GetStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Peer lookup for the Java `this`.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the key; Java's reference is not released.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the fallback the same way; a Java null gives a null p1.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The chosen string, stored or fallback, is copied into a new Java string for the
			// result.
			return JNIEnv.NewString (__this.GetStringForKeyOrDefault (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for size.
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's size, whose result is a Java long.
		/// </summary>
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Size);
			return cb_size;
		}

		/// <summary>
		/// long matches Java's 64-bit long, so counts above the int range survive the trip back.
		/// </summary>
		static long n_Size (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the node whose size is requested.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's count unchanged.
			return __this.Size ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for toString.
		/// </summary>
		static Delegate cb_toString;
#pragma warning disable 0169
		/// <summary>
		/// Binds Java's toString on a managed subclass to n_ToString.
		/// </summary>
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// Lets Java string conversion of a managed-backed value use the C# implementation.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer whose text form Java wants.
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the abstract ToString declared in this class, since __this is typed
			// NativeJsonValue, and copies the text into a new Java string.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169
	}
}
