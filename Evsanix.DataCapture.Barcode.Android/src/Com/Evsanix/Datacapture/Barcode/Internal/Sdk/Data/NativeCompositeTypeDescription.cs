/*
 * Binds the Java NativeCompositeTypeDescription class, pairing an abstract managed peer with its
 * invoker in one file. The static All and Create methods call Java static methods directly and
 * wrap what they return. The abstract Symbologies, TypesBits and ToJson members are reached from
 * .NET through NativeCompositeTypeDescriptionInvoker. From Java, on managed subclasses, they are
 * reached through cached handler delegates and n_ callbacks. Each class keeps its own _members
 * table of class and method references keyed by "name.signature".
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
    /// <summary>
    /// No Java wrapper is emitted; the Java class named here must already exist.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription", DoNotGenerateAcw = true)]
    public abstract class NativeCompositeTypeDescription : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class reference and method IDs for the base type. The static calls in
        /// All and Create go through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription", typeof(NativeCompositeTypeDescription));

        /// <summary>
        /// Cached callback delegates, each null until its Get...Handler first runs.
        /// </summary>
        private static Delegate cb_getSymbologies;
        private static Delegate cb_getTypesBits;
        private static Delegate cb_toJson;

        /// <summary>
        /// Returned as a raw java.util.HashSet, so callers get untyped Java elements with no
        /// conversion to a managed set.
        /// </summary>
        public abstract HashSet Symbologies
        {
            [Register("getSymbologies", "()Ljava/util/HashSet;", "GetGetSymbologiesHandler")]
            get;
        }

        /// <summary>
        /// Also left as a raw Java EnumSet. It is the same kind of value Create accepts.
        /// </summary>
        public abstract EnumSet TypesBits
        {
            [Register("getTypesBits", "()Ljava/util/EnumSet;", "GetGetTypesBitsHandler")]
            get;
        }

        /// <summary>
        /// Calls Java's static all() and exposes the returned ArrayList as a list of descriptions.
        /// The connector is empty because static methods cannot be overridden from managed code.
        /// </summary>
        [Register("all", "()Ljava/util/ArrayList;", "")]
        public static unsafe IList<NativeCompositeTypeDescription> All()
        {
            const string __id = "all.()Ljava/util/ArrayList;";
            try
            {
                // No argument pointer is passed because all() takes no parameters. The local
                // reference returned is taken over by FromJniHandle.
                JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return JavaList<NativeCompositeTypeDescription>.FromJniHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        [Register("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;", "")]
        public static unsafe NativeCompositeTypeDescription Create(EnumSet type)
        {
            const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription;";
            // One argument slot on the stack, matching the single EnumSet parameter in the
            // signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null set is sent to Java as a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((Java.Lang.Object) type).Handle);
            try
            {
                JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Wraps the returned object. GetObject reuses an existing peer or makes one, using
                // the invoker when the Java class has no managed subclass.
                return GetObject<NativeCompositeTypeDescription>(__o.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Overridden in the invoker to call Java. A managed subclass's override is exposed to Java
        /// through GetToJsonHandler.
        /// </summary>
        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        /// <summary>
        /// JNI handle of the Java class, read through _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Overridden so instance calls use this type's method table; the invoker overrides it with
        /// its own.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class handle the runtime base class uses when dispatching calls for this binding.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type this binding is declared for, used together with ThresholdClass.
        /// </summary>
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides who owns the reference.
        /// </summary>
        protected NativeCompositeTypeDescription(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NativeCompositeTypeDescription() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound, for example when Java
            // activated this peer, so no new instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type and binds its local reference to this
            // peer before FinishCreateInstance runs the ()V constructor.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Lazily wraps n_GetSymbologies with exception marshalling and caches it.
        /// GetGetTypesBitsHandler and GetToJsonHandler follow the same pattern.
        /// </summary>
        private static Delegate GetGetSymbologiesHandler()
        {
            if (cb_getSymbologies == null)
                cb_getSymbologies = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSymbologies));
            return cb_getSymbologies;
        }

        /// <summary>
        /// Resolves native__this without taking over the caller's reference and returns the managed
        /// override's HashSet as a new local reference.
        /// </summary>
        private static IntPtr n_GetSymbologies(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<NativeCompositeTypeDescription>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Symbologies);
        }

        private static Delegate GetGetTypesBitsHandler()
        {
            if (cb_getTypesBits == null)
                cb_getTypesBits = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetTypesBits));
            return cb_getTypesBits;
        }

        private static IntPtr n_GetTypesBits(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the override's EnumSet to Java as a new local reference, in the same way as
            // Symbologies.
            return JNIEnv.ToLocalJniHandle((IJavaObject)GetObject<NativeCompositeTypeDescription>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TypesBits);
        }

        private static Delegate GetToJsonHandler()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_ToJson));
            return cb_toJson;
        }

        private static IntPtr n_ToJson(IntPtr jnienv, IntPtr native__this)
        {
            // Returns the managed override's JSON as a new Java string.
            return JNIEnv.NewString(GetObject<NativeCompositeTypeDescription>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ToJson());
        }
    }

    /// <summary>
    /// Concrete wrapper for Java NativeCompositeTypeDescription objects, registered to the same
    /// Java class as the abstract peer with no wrapper emitted.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription", DoNotGenerateAcw=true)]
    internal unsafe class NativeCompositeTypeDescriptionInvoker : NativeCompositeTypeDescription
    {
        /// <summary>
        /// The invoker's own method table, keyed to this type, used for every forwarding call
        /// below.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/internal/sdk/data/NativeCompositeTypeDescription", typeof(NativeCompositeTypeDescriptionInvoker));

        /// <summary>
        /// Built only around existing Java handles; transfer decides who releases the reference.
        /// </summary>
        public NativeCompositeTypeDescriptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public override HashSet Symbologies {
            [Register("getSymbologies", "()Ljava/util/HashSet;", "GetGetSymbologiesHandler")]
            get {
                // A virtual call, so the Java object's own getSymbologies runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getSymbologies.()Ljava/util/HashSet;", this, null);
                // Wraps the returned set as a raw Java HashSet peer and takes over the local
                // reference.
                return GetObject<HashSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override EnumSet TypesBits {
            [Register("getTypesBits", "()Ljava/util/EnumSet;", "GetGetTypesBitsHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getTypesBits.()Ljava/util/EnumSet;", this, null);
                // Same as Symbologies, for the EnumSet from getTypesBits.
                return GetObject<EnumSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public override string ToJson()
        {
            // Calls Java's toJson and turns the returned local reference into a .NET string,
            // releasing the reference.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("toJson.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
