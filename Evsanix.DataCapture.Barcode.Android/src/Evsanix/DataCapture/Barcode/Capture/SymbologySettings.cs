/*
 * Wraps the Java settings object for a single symbology, reached only through JNI handles because
 * its one constructor takes an existing reference. Most members forward to Java getters and
 * setters, while ActiveSymbolCounts and Checksums convert between .NET shorts or Checksum flags
 * and Java Short sets or EnumSets. Extension names and JSON output pass as Java strings whose
 * local references are released after each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Evsanix.DataCapture.Barcode.Additions;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Bound to the existing Java class; no Java wrapper class is generated for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw = true)]
    public sealed class SymbologySettings : Java.Lang.Object
    {
        /// <summary>
        /// Method lookup table keyed by "name.(signature)" strings that must match the Java methods
        /// exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/capture/SymbologySettings",
            typeof(SymbologySettings));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Only the runtime creates instances, by wrapping Java objects such as those returned from
        /// GetSymbologySettings.
        /// </summary>
        internal SymbologySettings(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Gets or sets the active symbol counts that should be accepted for this symbology.
        /// </summary>
        public ICollection<short> ActiveSymbolCounts
        {
            // Unboxes each Java Short into a new HashSet. The result is a copy, so adding to it
            // does not change the settings; assign a collection to apply changes.
            get => ActiveSymbolCountsInternal.Select(s => s.ShortValue()).ToHashSet();

            // Boxes each short into a Java Short. Duplicates collapse, so {1, 2, 2} is sent as {1,
            // 2}. A null value makes Select throw ArgumentNullException before Java is called.
            set => ActiveSymbolCountsInternal = value.Select(s => new Java.Lang.Short(s)).ToHashSet();
        }

        /// <summary>
        /// Gets or sets the checksum used against the barcode data verification and detection.
        /// </summary>
        public Checksum Checksums
        {
            // Getter and setter go through a method overload pair, the parameterless one reading
            // the EnumSet and the one-argument one writing it, which is converted to and from
            // Checksum flags.
            get => ChecksumsInternal().GetChecksum();

            set => ChecksumsInternal(value.GetEnumSet());
        }

        /// <summary>
        /// Raw Java Set accessors behind ActiveSymbolCounts.
        /// </summary>
        private unsafe ICollection<Java.Lang.Short> ActiveSymbolCountsInternal
        {
            [Register("getActiveSymbolCounts", "()Ljava/util/Set;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getActiveSymbolCounts.()Ljava/util/Set;", this, null);
                return JavaSet<Java.Lang.Short>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("setActiveSymbolCounts", "(Ljava/util/Set;)V", "")]
            set
            {
                // Creates a local Java Set reference owned by this setter and released in finally.
                IntPtr nativeCounts = JavaSet<Java.Lang.Short>.ToLocalJniHandle(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeCounts);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setActiveSymbolCounts.(Ljava/util/Set;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeCounts);
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Gets or sets whether color-inverted codes of this symbology are read.
        /// </summary>
        public unsafe bool ColorInvertedEnabled
        {
            // Each read calls Java; nothing is cached on the managed side.
            [Register("isColorInvertedEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isColorInvertedEnabled.()Z", this, null);

            [Register("setColorInvertedEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setColorInvertedEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Gets or sets whether this symbology is enabled.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);

            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Gets the enabled extensions of this symbology.
        /// </summary>
        public unsafe ICollection<string> EnabledExtensions
        {
            [Register("getEnabledExtensions", "()Ljava/util/Set;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getEnabledExtensions.()Ljava/util/Set;", this, null);
                // Read-only view of the enabled extension names; individual extensions are changed
                // through SetExtensionEnabled.
                return JavaSet<string>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gets the symbology these settings belong to.
        /// </summary>
        public unsafe Symbology Symbology
        {
            [Register("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
            get
            {
                JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null);
                // Wraps the Java Symbology object that these settings are tied to.
                return GetObject<Symbology>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Parameterless overload that reads the Java checksum EnumSet.
        /// </summary>
        [Register("getChecksums", "()Ljava/util/EnumSet;", "")]
        internal unsafe EnumSet ChecksumsInternal()
        {
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getChecksums.()Ljava/util/EnumSet;", this, null);
            return GetObject<EnumSet>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// One-argument overload that writes the set. A null set is passed to Java as null.
        /// </summary>
        [Register("setChecksums", "(Ljava/util/EnumSet;)V", "")]
        internal unsafe void ChecksumsInternal(EnumSet value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setChecksums.(Ljava/util/EnumSet;)V", this, args);
            GC.KeepAlive(value);
        }

        /// <summary>
        /// Returns whether the given extension is enabled.
        /// </summary>
        /// <param name="extension">Name of the extension.</param>
        /// <returns>True if the extension is enabled.</returns>
        [Register("isExtensionEnabled", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsExtensionEnabled(string extension)
        {
            // The extension name becomes a local Java string, released in finally even when the
            // call throws.
            IntPtr nativeExtension = JNIEnv.NewString(extension);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeExtension);
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(
                    "isExtensionEnabled.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeExtension);
            }
        }

        /// <summary>
        /// Enables or disables the given extension.
        /// </summary>
        /// <param name="extension">Name of the extension.</param>
        /// <param name="enabled">Whether the extension is enabled.</param>
        [Register("setExtensionEnabled", "(Ljava/lang/String;Z)V", "")]
        public unsafe void SetExtensionEnabled(string extension, bool enabled)
        {
            // Same string handling as IsExtensionEnabled, plus the flag, which is passed as a Java
            // boolean.
            IntPtr nativeExtension = JNIEnv.NewString(extension);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeExtension);
                args[1] = new JniArgumentValue(enabled);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "setExtensionEnabled.(Ljava/lang/String;Z)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeExtension);
            }
        }

        /// <summary>
        /// Serializes these settings to JSON.
        /// </summary>
        /// <returns>The JSON of these settings.</returns>
        [Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "toJson.()Ljava/lang/String;", this, null);
            // Converts the returned Java string to a .NET string and, through TransferLocalRef,
            // releases the local reference.
            return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
