/*
 * Wraps the Java description of composite barcode types. It gives access to each description's
 * symbologies and type flags, and offers static lookups for all descriptions or for one built from
 * a set of types. Create turns the managed CompositeType into a Java EnumSet with GetEnumSet and
 * hands it to CreateInternal. Types runs the other way: it reads the EnumSet from Java and turns
 * it back with GetCompositeType. Every call crosses JNI through _members, and the nested Companion
 * wrapper offers the same all and create calls on an instance of the Java companion class.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using AndroidJavaObject = Java.Lang.Object;
using Evsanix.DataCapture.Barcode.Additions;

namespace Evsanix.DataCapture.Barcode.Data
{
    /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/*" />
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", DoNotGenerateAcw = true)]
    public sealed class CompositeTypeDescription : AndroidJavaObject
    {
        internal static global::System.IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java reference; this class has no public constructor, so instances
        /// come from All or Create.
        /// </summary>
        internal CompositeTypeDescription(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='All'][0]/*" />
        [global::Android.Runtime.Register("all", "()Ljava/util/List;", "")]
        public static unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> All()
        {
            const string __id = "all.()Ljava/util/List;";
            try
            {
                // StaticMethods invokes the Java static all() without an instance, so no receiver
                // is passed and null stands for no arguments.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // JavaList wraps the returned java.util.List and takes over its local reference,
                // exposing it as a managed IList.
                return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Create'][0]/Member[@name='Create']/*" />
        public static CompositeTypeDescription Create(CompositeType type)
        {
            // Converts the managed flags value into the Java EnumSet that the Java create method
            // expects, then defers to CreateInternal.
            return CreateInternal(type.GetEnumSet());
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Create'][0]" />
        [global::Android.Runtime.Register("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
        internal static unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription CreateInternal(global::Java.Util.EnumSet type)
        {
            const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
            try
            {
                // A single argument slot on the stack, so building the call allocates nothing on
                // the managed heap.
                var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null set is sent to Java as a null reference (IntPtr.Zero) rather than failing
                // here, so the Java side decides the outcome.
                __args[0] = new JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // GC.KeepAlive keeps the managed EnumSet reachable until the call has returned.
                // Without it, the collector could reclaim the wrapper, and with it the Java
                // reference whose handle was copied into __args, while Java is still using it.
                global::System.GC.KeepAlive(type);
            }
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Symbologies']/*" />
        public unsafe global::System.Collections.Generic.ICollection<global::Evsanix.DataCapture.Barcode.Data.Symbology> Symbologies
        {
            [global::Android.Runtime.Register("getSymbologies", "()Ljava/util/Set;", "")]
            get
            {
                const string __id = "getSymbologies.()Ljava/util/Set;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // getSymbologies returns a java.util.Set, so it is wrapped with JavaSet and
                    // exposed as an ICollection; the set is fetched anew on each read.
                    return global::Android.Runtime.JavaSet<global::Evsanix.DataCapture.Barcode.Data.Symbology>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Types']/*" />
        public CompositeType Types => TypesInternal.GetCompositeType();

        /// <summary>
        /// Returns the raw Java EnumSet; the public Types property converts it back into managed
        /// CompositeType flags with GetCompositeType, the reverse of what Create does.
        /// </summary>
        internal unsafe global::Java.Util.EnumSet TypesInternal
        {
            [global::Android.Runtime.Register("getTypes", "()Ljava/util/EnumSet;", "")]
            get
            {
                const string __id = "getTypes.()Ljava/util/EnumSet;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    // GetObject finds or creates the managed EnumSet wrapper for the returned
                    // handle and takes over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='ToJson'][0]/Member[@name='ToJson']/*" />
        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try
            {
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                // Hands back Java's JSON text for this description; GetString releases the local
                // string reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static table binding this wrapper to the Java CompositeTypeDescription class; it
        /// resolves the method ids used above.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/CompositeTypeDescription", typeof(CompositeTypeDescription));

        /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Companion']/*" />
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion", DoNotGenerateAcw = true)]
        internal sealed class Companion : AndroidJavaObject
        {
            internal static global::System.IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            public override JniPeerMembers JniPeerMembers => _members;

            protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an instance of the Java companion class; its methods reach the same all and
            /// create methods as the outer class's static ones, but through this instance.
            /// </summary>
            internal Companion(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Companion'][0]/Member[@name='All']/*" />
            [global::Android.Runtime.Register("all", "()Ljava/util/List;", "")]
            public unsafe global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription> All()
            {
                const string __id = "all.()Ljava/util/List;";
                try
                {
                    // Invoked as an instance method on the companion object rather than as a
                    // static call, which is the only difference from the outer All.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <include file="Data/CompositeTypeDescription.xml" path="Type[@name='CompositeTypeDescription']/Member[@name='Companion'][0]/Member[@name='Create']/*" />
            [global::Android.Runtime.Register("create", "(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;", "")]
            public unsafe global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription Create(global::Java.Util.EnumSet type)
            {
                const string __id = "create.(Ljava/util/EnumSet;)Lcom/evsanix/datacapture/barcode/data/CompositeTypeDescription;";
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // Same null handling as CreateInternal: a null set becomes a null Java
                    // reference.
                    __args[0] = new JniArgumentValue((type == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the set reachable until Java has returned, as in CreateInternal.
                    global::System.GC.KeepAlive(type);
                }
            }

            /// <summary>
            /// The companion's own member table, keyed to the nested Java class name, so its method
            /// lookups stay separate from the outer class's table.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion", typeof(CompositeTypeDescription.Companion));
        }
    }
}
