/*
 * Wraps the Java description of a barcode symbology and offers static lookups: all descriptions,
 * the one for a Symbology value, or one by identifier string. Properties such as the readable
 * name, availability, color invertibility, supported extensions and the default and active symbol
 * count ranges are read from the Java object over JNI on each access. ForIdentifier is the only
 * public entry with extra logic. It short-circuits the empty string and turns exceptions from the
 * lookup into .NET argument exceptions. The nested Companion wrapper repeats the lookups as
 * instance calls on the Java companion object and adds an identifier-to-symbology lookup marked
 * obsolete.
 */
using System;
using System.Collections.Generic;
using AndroidJavaObject = Java.Lang.Object;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/*" />
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/SymbologyDescription", DoNotGenerateAcw = true)]
    public sealed unsafe class SymbologyDescription : AndroidJavaObject
    {
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only wraps an existing Java reference; callers obtain descriptions from All, Create or
        /// ForIdentifier.
        /// </summary>
        internal SymbologyDescription(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='All'][0]/*" />
        public static ICollection<SymbologyDescription> All()
        {
            // AllInternal returns an IList, which is handed back here as the wider ICollection, so
            // callers of All do not get index access without a cast.
            return AllInternal();
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ForIdentifier'][0]/*" />
        public static SymbologyDescription ForIdentifier(string identifier)
        {
            try
            {
                // Only the exact empty string is caught here, and it yields null without any JNI
                // call. For example, ForIdentifier("") returns null, while ForIdentifier(null) is
                // not equal to string.Empty and goes on to Java.
                if (identifier == string.Empty)
                {
                    return null;
                }
                // Any other string, including null, is passed to Java, and a null result from Java
                // is returned as is.
                return ForIdentifierInternal(identifier);
            }
            catch (global::Java.Lang.NullPointerException npe)
            {
                // A Java NullPointerException from the lookup is rethrown as
                // ArgumentNullException. With this constructor overload, the Java message becomes
                // the exception message and the original exception is kept as InnerException.
                throw new ArgumentNullException(npe.Message, npe);
            }
            catch (Exception e)
            {
                // Every other exception, Java or .NET, becomes an ArgumentException carrying the
                // original message, with the original as InnerException. Because this clause comes
                // after the NullPointerException one, that exception never reaches it.
                throw new ArgumentException(e.Message, e);
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ActiveSymbolCountRange']/*" />
        public Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange => GetObject<Evsanix.DataCapture.Core.Data.Range>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Available']/*" />
        public bool Available => IsAvailableInternal;

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ColorInvertible']/*" />
        public bool ColorInvertible => IsColorInvertibleInternal;

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='DefaultSymbolCountRange']/*" />
        public Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange => GetObject<Evsanix.DataCapture.Core.Data.Range>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Identifier']/*" />
        public string Identifier
        {
            [Register("getIdentifier", "()Ljava/lang/String;", "")]
            get
            {
                // Read from Java on every access; GetString turns the returned reference into a
                // managed string and frees the local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getIdentifier.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal source of the public Available property; the getter's Register attribute
        /// records the Java method isAvailable with signature ()Z.
        /// </summary>
        internal bool IsAvailableInternal
        {
            [Register("isAvailable", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAvailable.()Z", this, null);
            }
        }

        /// <summary>
        /// Backs ColorInvertible in the same way, calling isColorInvertible.
        /// </summary>
        internal bool IsColorInvertibleInternal
        {
            [Register("isColorInvertible", "()Z", "")]
            get
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isColorInvertible.()Z", this, null);
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ReadableName']/*" />
        public string ReadableName
        {
            [Register("getReadableName", "()Ljava/lang/String;", "")]
            get
            {
                // Like Identifier, this is fetched anew on each access rather than cached.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getReadableName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='SupportedExtensions']/*" />
        public ICollection<String> SupportedExtensions => JavaSet<String>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSupportedExtensions.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Symbology']/*" />
        public Symbology Symbology => GetObject<Symbology>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='All'][0]/Member[@name='AllInternal']/*" />
        [global::Android.Runtime.Register("all", "()Ljava/util/List;", "")]
        internal static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> AllInternal()
        {
            const string __id = "all.()Ljava/util/List;";
            try
            {
                // A static Java call with no arguments, hence the null argument pointer.
                global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // The returned java.util.List is wrapped as a managed IList that takes over the
                // local reference; All exposes it as an ICollection.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Create'][0]" />
        [global::Android.Runtime.Register("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
        public static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription Create(global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
        {
            const string __id = "create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
            try
            {
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null symbology is passed to Java as a null reference instead of being rejected
                // here.
                __args[0] = new JniArgumentValue((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object)symbology).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed Symbology wrapper reachable until the call returns, so its
                // Java reference cannot be released while its handle sits in __args.
                global::System.GC.KeepAlive(symbology);
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ForIdentifier'][0]/Member[@name='ForIdentifierInternal']/*" />
        [global::Android.Runtime.Register("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription ForIdentifierInternal(string identifier)
        {
            const string __id = "forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
            // NewString creates a Java string as a local reference that this method owns. It is
            // created before the try, so the finally only runs once the reference exists.
            var native_identifier = JNIEnv.NewString(identifier);

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_identifier);
                global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // GetObject returns the managed wrapper for the result, or null when Java returns
                // a null reference.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The Java string is deleted whether the lookup succeeds or throws, so repeated
                // lookups do not fill the local reference table.
                JNIEnv.DeleteLocalRef(native_identifier);
            }
        }

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='ToJson'][0]/Member[@name='ToJson']/*" />
        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Returns Java's JSON text for this description as a managed string.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static member table bound to the Java SymbologyDescription class, shared by every
        /// wrapper and static call above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/SymbologyDescription", typeof(SymbologyDescription));

        /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Companion']/*" />
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : AndroidJavaObject
        {
            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an instance of the Java companion class; its methods mirror the outer static
            /// lookups but are invoked on this instance.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Companion'][0]/Member[@name='All']/*" />
            [global::Android.Runtime.Register("all", "()Ljava/util/List;", "")]
            public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription> All()
            {
                const string __id = "all.()Ljava/util/List;";
                try
                {
                    // Calls all as an instance method on the companion object rather than
                    // statically, the only difference from AllInternal.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Companion'][0]/Member[@name='Create']/*" />
            [global::Android.Runtime.Register("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription Create(global::Evsanix.DataCapture.Barcode.Data.Symbology symbology)
            {
                const string __id = "create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null symbology becomes a null Java reference, as in the outer Create.
                    __args[0] = new JniArgumentValue((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object)symbology).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the symbology reachable until the call returns.
                    global::System.GC.KeepAlive(symbology);
                }
            }

            /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Companion'][0]/Member[@name='ForIdentifier']/*" />
            [global::Android.Runtime.Register("forIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription ForIdentifier(string identifier)
            {
                const string __id = "forIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/SymbologyDescription;";
                // As in ForIdentifierInternal, the Java string is created before the try and freed
                // in finally. Unlike the outer ForIdentifier, there is no empty-string check and
                // no exception translation here, so Java exceptions reach the caller unchanged.
                var native_identifier = JNIEnv.NewString(identifier);

                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_identifier);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.SymbologyDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_identifier);
                }
            }

            /// <include file="Data/SymbologyDescription.xml" path="Type[@name='SymbologyDescription']/Member[@name='Companion'][0]/Member[@name='SymbologyFromIdentifier']/*" />
            [System.ObsoleteAttribute("deprecated")]
            [global::Android.Runtime.Register("symbologyFromIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology SymbologyFromIdentifier(string identifier)
            {
                // Unlike ForIdentifier, this lookup yields the Symbology value directly rather
                // than a SymbologyDescription. The method carries ObsoleteAttribute, so uses of it
                // are flagged.
                const string __id = "symbologyFromIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;";
                // The Java string follows the same create-then-free-in-finally pattern as the
                // other identifier lookups.
                var native_identifier = JNIEnv.NewString(identifier);
                try
                {
                    var __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_identifier);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    // A null Java result comes back as a null Symbology.
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_identifier);
                }
            }

            /// <summary>
            /// The companion's own member table, bound to the nested Java class name so its
            /// instance method ids resolve against the companion class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion", typeof(SymbologyDescription.Companion));
        }
    }
}
