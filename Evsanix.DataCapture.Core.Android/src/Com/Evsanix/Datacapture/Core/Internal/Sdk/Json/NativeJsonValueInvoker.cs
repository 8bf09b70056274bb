/*
 * Lets managed code work with Java JSON value objects whose Java class is abstract, so this type
 * gives such objects a concrete managed form when they arrive from Java. Each Java-backed member
 * builds a fixed "name.signature" key, resolves the Java method through the one static
 * JniPeerMembers table, and invokes it on the wrapped Java instance with argument slots allocated
 * on the stack. Strings passed in become Java local references that are released in finally
 * blocks, Java object results are wrapped as managed peers or copied into .NET strings, and
 * managed peer arguments are kept reachable until the Java call returns. The members cover type
 * tests, typed conversions, keyed lookups with and without fallback values, indexed access, a size
 * count and text output.
 */
using Java.Interop;

namespace Com.Evsanix.Datacapture.Core.Internal.Sdk.Json {
    /// <summary>
    /// Binds this type to the existing Java class named here; DoNotGenerateAcw stops the build from
    /// emitting a Java callable wrapper, so Java keeps seeing objects of their own Java class and
    /// no extra Java class exists for the invoker.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", DoNotGenerateAcw=true)]
    internal class NativeJsonValueInvoker : NativeJsonValue {
        /// <summary>
        /// Wraps a Java object that already exists: handle is its JNI reference and transfer tells
        /// the base class whether to take over that reference, duplicate it, or leave it as is.
        /// This is the constructor shape the Android runtime uses when it must build a managed peer
        /// for a Java object.
        /// </summary>
        public NativeJsonValueInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// One table for the whole type, built once when the class is first used: it resolves the
        /// Java class by its JNI name and caches method IDs under the __id keys used below, so all
        /// instances share the same lookups. Passing typeof(NativeJsonValueInvoker) makes the
        /// invoker the managed peer type that the table reports.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue", typeof (NativeJsonValueInvoker));

        /// <summary>
        /// Exposes the shared static table as this instance's peer-member set, so lookups made for
        /// the instance resolve against the same Java class and cached method IDs as the members
        /// below.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the invoker's own type as taken from the table. Binding code compares GetType()
        /// with this value to tell whether an object is a managed subclass; an invoker instance
        /// compares equal to it.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getAbsolutePath' and count(parameter)=0]"
        public override unsafe string AbsolutePath {
            // Ties the getter to Java's getAbsolutePath, which takes no arguments and returns a
            // String; the C# name drops the get prefix, but the Java name must stay as written.
            [global::Android.Runtime.Register ("getAbsolutePath", "()Ljava/lang/String;", "GetGetAbsolutePathHandler")]
            get {
                // The key joins the Java method name and its JNI signature with a dot; it has to
                // match the Java method exactly, otherwise the method lookup fails at runtime on
                // first use.
                const string __id = "getAbsolutePath.()Ljava/lang/String;";
                // The abstract-method variant dispatches virtually, so the Java subclass that
                // really implements getAbsolutePath runs. A null argument pointer means no
                // parameters; the result is a JNI local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString copies the Java text into a .NET string; TransferLocalRef hands over
                // the local reference so it is deleted after the copy instead of staying in the
                // JNI local reference table, which has a fixed capacity.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isArray' and count(parameter)=0]"
        public override unsafe bool IsArray {
            // Bound to Java's isArray; signature ()Z means no parameters and a Java boolean
            // result.
            [global::Android.Runtime.Register ("isArray", "()Z", "GetIsArrayHandler")]
            get {
                // A boolean result is a primitive, so there is no local reference to release and
                // no try/finally is needed.
                const string __id = "isArray.()Z";
                // Each type test is its own JNI call, so code that checks several of them in a row
                // pays one transition per check.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isBool' and count(parameter)=0]"
        public override unsafe bool IsBool {
            // Same ()Z shape as IsArray, bound to Java's isBool; only the Java method name tells
            // the two apart.
            [global::Android.Runtime.Register ("isBool", "()Z", "GetIsBoolHandler")]
            get {
                // This key shares its signature with the AsBool key below; swapping the two names
                // would silently call the other Java method.
                const string __id = "isBool.()Z";
                // The Java boolean comes back directly as a bool.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isInt' and count(parameter)=0]"
        public override unsafe bool IsInt {
            // Bound to Java's isInt, with no parameters and a boolean result.
            [global::Android.Runtime.Register ("isInt", "()Z", "GetIsIntHandler")]
            get {
                // The key's method name is the only thing that separates this call from the other
                // ()Z tests in this class.
                const string __id = "isInt.()Z";
                // Returns the Java answer unchanged; nothing is cached on the managed side, so
                // each read asks Java again.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isNumeric' and count(parameter)=0]"
        public override unsafe bool IsNumeric {
            // Bound to Java's isNumeric; how it relates to isInt is decided by the Java
            // implementation, not here.
            [global::Android.Runtime.Register ("isNumeric", "()Z", "GetIsNumericHandler")]
            get {
                // The key must keep the Java spelling isNumeric, not the C# property name.
                const string __id = "isNumeric.()Z";
                // A boolean result needs no cleanup afterward.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isObject' and count(parameter)=0]"
        public override unsafe bool IsObject {
            // Bound to Java's isObject, no parameters, boolean result.
            [global::Android.Runtime.Register ("isObject", "()Z", "GetIsObjectHandler")]
            get {
                // Key for isObject with signature ()Z.
                const string __id = "isObject.()Z";
                // Dispatches to the Java subclass's isObject; the value is not stored in this
                // wrapper.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isString' and count(parameter)=0]"
        public override unsafe bool IsString {
            // Bound to Java's isString, no parameters, boolean result.
            [global::Android.Runtime.Register ("isString", "()Z", "GetIsStringHandler")]
            get {
                // Key for isString with signature ()Z.
                const string __id = "isString.()Z";
                // Each read makes a fresh call into Java.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='isUsed' and count(parameter)=0]"
        public override unsafe bool Used {
            // The Java getter is isUsed, not getUsed, so the attribute and key follow the Java
            // name while the C# property is just Used.
            [global::Android.Runtime.Register ("isUsed", "()Z", "GetIsUsedHandler")]
            get {
                // Key for the getter, ()Z: no parameters, boolean result.
                const string __id = "isUsed.()Z";
                // Reads the current flag from the Java object on every access.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            }
            // The setter is bound separately to Java's setUsed; signature (Z)V means one boolean
            // in and nothing back.
            [global::Android.Runtime.Register ("setUsed", "(Z)V", "GetSetUsed_ZHandler")]
            set {
                // Key for setUsed; the V after the parentheses selects a void call below.
                const string __id = "setUsed.(Z)V";
                // One argument slot on the stack instead of a heap array per call; stackalloc is
                // why the member is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // value is the setter's implicit parameter, stored as a JNI boolean.
                __args [0] = new JniArgumentValue (value);
                // A void call with a primitive argument leaves no local reference to free, so no
                // finally block follows.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asArray' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asArray", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetAsArrayHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue AsArray ()
        {
            // The return type is the Java NativeJsonValue class itself, the same as for AsObject,
            // so the result is another value of this family rather than a .NET array.
            const string __id = "asArray.()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // No parameters, so the argument pointer is null; the call returns a local reference
            // to the Java result.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // GetObject<T> returns the managed peer already registered for that Java object if
            // there is one, and otherwise creates one; TransferLocalRef lets it release the local
            // reference once the peer holds its own.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asBool' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asBool", "()Z", "GetAsBoolHandler")]
        public override unsafe bool AsBool ()
        {
            // Shares the ()Z signature with the IsBool getter; the two differ only in the Java
            // method named.
            const string __id = "asBool.()Z";
            // The Java boolean is returned as is, with nothing to release.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asBrush' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetAsBrushHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush AsBrush ()
        {
            // The result class sits in the ui.style package, so the descriptor spells that package
            // path with slashes and closes the class name with a semicolon, as JNI class
            // signatures require.
            const string __id = "asBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Calls Java's asBrush with no arguments and receives a local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // If the Java call returns null, the result here is null rather than a wrapper, so
            // callers must allow for that.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asColor' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetAsColorHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor AsColor ()
        {
            // The result class comes from the common.graphics package; the descriptor and the
            // generic type below must name the same class.
            const string __id = "asColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
            // No arguments; returns a local reference to the Java color object.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the returned reference as a NativeColor peer and releases the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asDouble' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asDouble", "()D", "GetAsDoubleHandler")]
        public override unsafe double AsDouble ()
        {
            // D in the signature is a 64-bit Java double; the invoke variant must match that
            // return letter, so the Double variant is used.
            const string __id = "asDouble.()D";
            // A primitive result, so nothing needs releasing.
            return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asFloat' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asFloat", "()F", "GetAsFloatHandler")]
        public override unsafe float AsFloat ()
        {
            // F is a Java float, which .NET calls Single, hence the Single invoke variant and a C#
            // float return.
            const string __id = "asFloat.()F";
            // A 32-bit float comes back directly with no reference involved.
            return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asFloatWithUnit' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asFloatWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetAsFloatWithUnitHandler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit AsFloatWithUnit ()
        {
            // The managed return type lives in Evsanix.DataCapture.Core.Common.Geometry, but the
            // descriptor must keep the Java path com/evsanix/datacapture/core/common/geometry. The
            // two names are mapped separately, so only the Java path may appear in __id.
            const string __id = "asFloatWithUnit.()Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
            // Calls Java's asFloatWithUnit with no arguments and receives a local reference to the
            // result.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // The generic argument names the managed binding class from the Evsanix.DataCapture
            // namespace, unlike the Com.Evsanix namespace used for this invoker's own types.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asInt' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asInt", "()I", "GetAsIntHandler")]
        public override unsafe int AsInt ()
        {
            const string __id = "asInt.()I";
            // Returns the Java int unchanged; there is no reference to free.
            return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asMarginsWithUnit' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asMarginsWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetAsMarginsWithUnitHandler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit AsMarginsWithUnit ()
        {
            // Like AsFloatWithUnit, the descriptor uses the Java package path of MarginsWithUnit
            // while the managed type lives in another namespace.
            const string __id = "asMarginsWithUnit.()Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
            // No parameters; the call returns a local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the result as a MarginsWithUnit peer and releases the local reference.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asObject' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asObject", "()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetAsObjectHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue AsObject ()
        {
            // Same return type as AsArray; only the Java method name asObject differs, so the two
            // keys must not be swapped.
            const string __id = "asObject.()Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // Calls asObject with no arguments and receives a local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the reference as a NativeJsonValue peer, which may be another invoker
            // instance.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asPointWithUnit' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asPointWithUnit", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetAsPointWithUnitHandler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit AsPointWithUnit ()
        {
            // The descriptor names the Java PointWithUnit class in the common.geometry package.
            const string __id = "asPointWithUnit.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
            // No parameters; a local reference comes back.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Wraps the result as a PointWithUnit peer and releases the local reference.
            return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='asString' and count(parameter)=0]"
        [global::Android.Runtime.Register ("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
        public override unsafe string AsString ()
        {
            // Bound to Java's asString, ()Ljava/lang/String;: no parameters, Java String result.
            const string __id = "asString.()Ljava/lang/String;";
            // The Java String arrives as a local reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Copies the text into a .NET string and deletes the local reference; a null Java
            // String yields null.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("contains", "(Ljava/lang/String;)Z", "GetContains_Ljava_lang_String_Handler")]
        public override unsafe bool Contains (string p0)
        {
            // The key is turned into a new Java String local reference before the try, so the
            // finally block has a handle to free.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;)Z: one String parameter, boolean result.
            const string __id = "contains.(Ljava/lang/String;)Z";
            // The try/finally makes sure the key's local reference is deleted even if the Java
            // call throws; leaked local references stay in the JNI table, which has a fixed
            // capacity.
            try {
                // One slot for the one parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The slot holds the raw JNI handle of the key String.
                __args [0] = new JniArgumentValue (native_p0);
                // The boolean result is returned directly; the finally block still runs afterward.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Frees only the key String; the boolean result holds no reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getArrayForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getArrayForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetArrayForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetArrayForKey (string p0)
        {
            // Converts the key to a Java String; this handle must live until the call returns,
            // which is why it is freed only in finally.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // (Ljava/lang/String;) is the single key parameter, and the part after the closing
            // parenthesis is the NativeJsonValue return type.
            const string __id = "getArrayForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // Guards the key's local reference against leaking if the call or the wrapping throws.
            try {
                // One stack slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the key handle, not the managed string.
                __args [0] = new JniArgumentValue (native_p0);
                // Returns a local reference to the Java value found for the key.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps that reference before the finally block deletes the key, so the result
                // keeps its own reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String; the returned value is unaffected.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getArrayForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [global::Android.Runtime.Register ("getArrayForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetArrayForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetArrayForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
        {
            // Only the key needs converting; the fallback p1 is already a managed peer with its
            // own Java handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: a String key and a NativeJsonValue fallback in, a NativeJsonValue out.
            const string __id = "getArrayForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // Both the key cleanup and the fallback's lifetime are handled in the finally block
            // below.
            try {
                // Two slots: the key handle and the fallback value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: the key's Java String handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: JniArgumentValue takes the Java handle of the managed peer p1
                // rather than copying the object.
                __args [1] = new JniArgumentValue (p1);
                // Java decides between the stored value and the fallback; this code only forwards
                // both.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps whichever Java object came back as a NativeJsonValue peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String that was created at the top of the method.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p1 reachable until the call is over; otherwise the collector could
                // finalize it and release its Java handle while Java still uses the raw handle
                // stored in __args.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBoolForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getBoolForKey", "(Ljava/lang/String;)Z", "GetGetBoolForKey_Ljava_lang_String_Handler")]
        public override unsafe bool GetBoolForKey (string p0)
        {
            // Creates the key as a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;)Z: String key in, boolean out.
            const string __id = "getBoolForKey.(Ljava/lang/String;)Z";
            // The try protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key's JNI handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Returns the Java boolean for the key directly.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Frees the key String once the call is done.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBoolForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("getBoolForKeyOrDefault", "(Ljava/lang/String;Z)Z", "GetGetBoolForKeyOrDefault_Ljava_lang_String_ZHandler")]
        public override unsafe bool GetBoolForKeyOrDefault (string p0, bool p1)
        {
            // Only the key needs a Java object; the fallback is a primitive.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;Z)Z: key and boolean fallback in, boolean out.
            const string __id = "getBoolForKeyOrDefault.(Ljava/lang/String;Z)Z";
            // The try protects the key's local reference.
            try {
                // Two slots: the key and the fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: the key's Java String handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The fallback bool is copied into the slot by value, so it needs neither
                // conversion nor cleanup.
                __args [1] = new JniArgumentValue (p1);
                // Java returns either the stored boolean or the fallback.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Only the key String is freed here.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBrushForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getBrushForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetBrushForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, NativeBrush from the ui.style package out.
            const string __id = "getBrushForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Guards the key against leaking if the call or the wrapping throws.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key's JNI handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls Java's getBrushForKey and receives a local reference to the brush.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the brush reference as a NativeBrush peer before the key is deleted.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getBrushForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
        [global::Android.Runtime.Register ("getBrushForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetBrushForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p1)
        {
            // Converts the key; the brush fallback p1 already carries its own Java handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and NativeBrush fallback in, NativeBrush out.
            const string __id = "getBrushForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
            // Cleanup of the key and p1's lifetime are both handled in the finally block.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of the brush peer p1.
                __args [1] = new JniArgumentValue (p1);
                // Java returns the stored brush or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned brush reference as a managed peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the brush p1 alive until after the call so its Java handle stays valid
                // while Java uses it.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getColorForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getColorForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor GetColorForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, NativeColor from common.graphics out.
            const string __id = "getColorForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getColorForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the color reference as a NativeColor peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getColorForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
        [global::Android.Runtime.Register ("getColorForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetColorForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor GetColorForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor p1)
        {
            // Converts the key; the color fallback needs no conversion.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and NativeColor fallback in, NativeColor out.
            const string __id = "getColorForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
            // The finally block frees the key and keeps p1 reachable.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of the color peer p1.
                __args [1] = new JniArgumentValue (p1);
                // Java picks the stored color or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned color as a managed peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps the color p1 reachable until the Java call has finished with its handle.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getDoubleForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getDoubleForKey", "(Ljava/lang/String;)D", "GetGetDoubleForKey_Ljava_lang_String_Handler")]
        public override unsafe double GetDoubleForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;)D: String key in, double out.
            const string __id = "getDoubleForKey.(Ljava/lang/String;)D";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The Double variant matches the D return letter.
                return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, __args);
            } finally {
                // Frees the key; the double result holds no reference.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getDoubleForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register ("getDoubleForKeyOrDefault", "(Ljava/lang/String;D)D", "GetGetDoubleForKeyOrDefault_Ljava_lang_String_DHandler")]
        public override unsafe double GetDoubleForKeyOrDefault (string p0, double p1)
        {
            // Converts the key; the double fallback is a primitive.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;D)D: key and double fallback in, double out.
            const string __id = "getDoubleForKeyOrDefault.(Ljava/lang/String;D)D";
            // Protects the key's local reference.
            try {
                // Two slots: key and fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The fallback double is stored by value in the second slot.
                __args [1] = new JniArgumentValue (p1);
                // Returns the stored double or the fallback, as chosen in Java.
                return _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, __args);
            } finally {
                // Only the key String needs freeing.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getFloatForKey", "(Ljava/lang/String;)F", "GetGetFloatForKey_Ljava_lang_String_Handler")]
        public override unsafe float GetFloatForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;)F: String key in, float out.
            const string __id = "getFloatForKey.(Ljava/lang/String;)F";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // F maps to .NET Single, so the Single invoke variant is used.
                return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
        [global::Android.Runtime.Register ("getFloatForKeyOrDefault", "(Ljava/lang/String;F)F", "GetGetFloatForKeyOrDefault_Ljava_lang_String_FHandler")]
        public override unsafe float GetFloatForKeyOrDefault (string p0, float p1)
        {
            // Converts the key; the float fallback is a primitive.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;F)F: key and float fallback in, float out.
            const string __id = "getFloatForKeyOrDefault.(Ljava/lang/String;F)F";
            // Protects the key's local reference.
            try {
                // Two slots: key and fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The float fallback is stored by value.
                __args [1] = new JniArgumentValue (p1);
                // Returns the stored float or the fallback through the Single variant.
                return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, __args);
            } finally {
                // Frees only the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getFloatWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetFloatWithUnitForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit GetFloatWithUnitForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, FloatWithUnit from the common.geometry package out.
            const string __id = "getFloatWithUnitForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getFloatWithUnitForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as the managed FloatWithUnit binding class.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getFloatWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.FloatWithUnit']]"
        [global::Android.Runtime.Register ("getFloatWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;", "GetGetFloatWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_FloatWithUnit_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit GetFloatWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit p1)
        {
            // Converts the key; the FloatWithUnit fallback already has its own Java handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and FloatWithUnit fallback in, FloatWithUnit out.
            const string __id = "getFloatWithUnitForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/FloatWithUnit;";
            // The finally block frees the key and keeps p1 reachable.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of the peer p1.
                __args [1] = new JniArgumentValue (p1);
                // Java returns the stored value or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned reference as a FloatWithUnit peer.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p1 reachable until after the Java call.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getForIndex' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getForIndex", "(I)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetForIndex_IHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetForIndex (int p0)
        {
            // No string is created, so the method needs no try/finally; signature (I) takes one
            // Java int and returns a NativeJsonValue.
            const string __id = "getForIndex.(I)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // One slot for the index.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Nothing here checks p0 against Size(); a negative or too-large index is passed to
            // Java unchanged. Size() returns a long while the index is an int, so positions above
            // int.MaxValue cannot be reached through this method.
            __args [0] = new JniArgumentValue (p0);
            // Calls getForIndex and receives a local reference to the element.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
            // Wraps the element as a NativeJsonValue peer and releases the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, NativeJsonValue out, the untyped counterpart of the typed
            // keyed getters.
            const string __id = "getForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result before the key is released.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getIntForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getIntForKey", "(Ljava/lang/String;)I", "GetGetIntForKey_Ljava_lang_String_Handler")]
        public override unsafe int GetIntForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;)I: String key in, 32-bit int out.
            const string __id = "getIntForKey.(Ljava/lang/String;)I";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            } finally {
                // Frees the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getIntForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("getIntForKeyOrDefault", "(Ljava/lang/String;I)I", "GetGetIntForKeyOrDefault_Ljava_lang_String_IHandler")]
        public override unsafe int GetIntForKeyOrDefault (string p0, int p1)
        {
            // Converts the key; the int fallback is a primitive.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature (Ljava/lang/String;I)I: key and int fallback in, int out.
            const string __id = "getIntForKeyOrDefault.(Ljava/lang/String;I)I";
            // Protects the key's local reference.
            try {
                // Two slots: key and fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The int fallback is stored by value.
                __args [1] = new JniArgumentValue (p1);
                // Returns the stored int or the fallback.
                return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
            } finally {
                // Only the key String is freed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getMarginsWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getMarginsWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetMarginsWithUnitForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit GetMarginsWithUnitForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, MarginsWithUnit from common.geometry out.
            const string __id = "getMarginsWithUnitForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getMarginsWithUnitForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as a MarginsWithUnit peer.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getMarginsWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.MarginsWithUnit']]"
        [global::Android.Runtime.Register ("getMarginsWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;", "GetGetMarginsWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_MarginsWithUnit_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit GetMarginsWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit p1)
        {
            // Converts the key; the MarginsWithUnit fallback has its own handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and MarginsWithUnit fallback in, MarginsWithUnit out.
            const string __id = "getMarginsWithUnitForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/MarginsWithUnit;";
            // The finally block frees the key and keeps p1 reachable.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of the peer p1.
                __args [1] = new JniArgumentValue (p1);
                // Java returns the stored margins or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned reference as a MarginsWithUnit peer.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p1 alive until Java has finished with its handle.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getObjectForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getObjectForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetObjectForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetObjectForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, NativeJsonValue out, the same shape as getArrayForKey with
            // a different Java method.
            const string __id = "getObjectForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getObjectForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as a NativeJsonValue peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getObjectForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [global::Android.Runtime.Register ("getObjectForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;", "GetGetObjectForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue GetObjectForKeyOrDefault (string p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
        {
            // Converts the key; the NativeJsonValue fallback already has its own handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and NativeJsonValue fallback in, NativeJsonValue out.
            const string __id = "getObjectForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;";
            // The finally block frees the key and keeps p1 reachable.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of p1.
                __args [1] = new JniArgumentValue (p1);
                // Java returns the stored object value or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned reference as a NativeJsonValue peer.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p1 reachable until after the call.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getPointWithUnitForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getPointWithUnitForKey", "(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointWithUnitForKey_Ljava_lang_String_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit GetPointWithUnitForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, PointWithUnit from common.geometry out.
            const string __id = "getPointWithUnitForKey.(Ljava/lang/String;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Calls getPointWithUnitForKey and receives a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the result as a PointWithUnit peer.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getPointWithUnitForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.evsanix.datacapture.core.common.geometry.PointWithUnit']]"
        [global::Android.Runtime.Register ("getPointWithUnitForKeyOrDefault", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "GetGetPointWithUnitForKeyOrDefault_Ljava_lang_String_Lcom_evsanix_datacapture_core_common_geometry_PointWithUnit_Handler")]
        public override unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit GetPointWithUnitForKeyOrDefault (string p0, global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit p1)
        {
            // Converts the key; the PointWithUnit fallback has its own handle.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key and PointWithUnit fallback in, PointWithUnit out.
            const string __id = "getPointWithUnitForKeyOrDefault.(Ljava/lang/String;Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
            // The finally block frees the key and keeps p1 reachable.
            try {
                // Two slots, key then fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the Java handle of the peer p1.
                __args [1] = new JniArgumentValue (p1);
                // Java returns the stored point or the fallback.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Wraps the returned reference as a PointWithUnit peer.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Keeps p1 reachable until Java is done with its handle.
                global::System.GC.KeepAlive (p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getStringForKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getStringForKey", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringForKey_Ljava_lang_String_Handler")]
        public override unsafe string GetStringForKey (string p0)
        {
            // Converts the key to a Java String local reference.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // Signature: String key in, String out.
            const string __id = "getStringForKey.(Ljava/lang/String;)Ljava/lang/String;";
            // Protects the key's local reference.
            try {
                // One slot for the key.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Stores the key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // The result is a second Java String, returned as its own local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Copies the result into a .NET string and deletes its local reference; the key is
                // handled separately in finally.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='getStringForKeyOrDefault' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("getStringForKeyOrDefault", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetStringForKeyOrDefault_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe string GetStringForKeyOrDefault (string p0, string p1)
        {
            // Unlike the other OrDefault methods, the fallback here is also a string, so both
            // arguments become Java String local references.
            var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
            // The fallback's Java String is created before the try as well, so the finally block
            // can free it.
            var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
            // Signature: two Strings in, one String out.
            const string __id = "getStringForKeyOrDefault.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // The finally block releases both converted strings.
            try {
                // Two slots: key and fallback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // First slot: key handle.
                __args [0] = new JniArgumentValue (native_p0);
                // Second slot: the fallback's Java String handle.
                __args [1] = new JniArgumentValue (native_p1);
                // Java returns the stored string or the fallback as a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // Copies the returned text into a .NET string and deletes that reference.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the key String.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                // Frees the fallback String; it is deleted even if Java returned that same string,
                // because GetString has already copied the text.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='size' and count(parameter)=0]"
        [global::Android.Runtime.Register ("size", "()J", "GetSizeHandler")]
        public override unsafe long Size ()
        {
            // J is a 64-bit Java long, so the size comes back as a C# long through the Int64
            // variant.
            const string __id = "size.()J";
            // No parameters and a primitive result, so there is nothing to release.
            return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.core.internal.sdk.json']/class[@name='NativeJsonValue']/method[@name='toString' and count(parameter)=0]"
        [global::Android.Runtime.Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
        public override unsafe string ToString ()
        {
            // Overrides the .NET ToString with Java's toString, so the text comes from the Java
            // object rather than from the managed type name.
            const string __id = "toString.()Ljava/lang/String;";
            // Calls the Java toString and receives a local reference to the String.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // Copies the text into a .NET string and deletes the local reference.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
