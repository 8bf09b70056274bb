/*
 * Binds a Java abstract class that exposes an identifier, a readable name, a Symbology value, two
 * symbol-count ranges, two extension sets, availability and color-inversion flags, and a JSON
 * form. Three static Java calls produce values: Create builds an instance from a Symbology, while
 * SymbologyDescriptionFromIdentifier and SymbologyFromIdentifier start from an identifier string.
 * Members are reached in two directions. Java reaches a managed subclass's overrides through
 * per-member connectors that cache a delegate and unwrap the Java this reference. C# reaches
 * objects created in Java through NativeSymbologyDescriptionInvoker, which forwards each abstract
 * member to Java. Strings, Ranges, sets and Symbology values are converted between JNI references
 * and managed wrappers at each crossing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", DoNotGenerateAcw = true)]
	public abstract class NativeSymbologyDescription : global::Java.Lang.Object {
		
		/// <summary>
		/// Cached callback for getActiveSymbolCountRange. It stays null until the connector below
		/// first runs and is then reused.
		/// </summary>
		static Delegate? cb_getActiveSymbolCountRange;

		/// <summary>Gets an abstract <c>Evsanix.DataCapture.Core.Data.Range Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.ActiveSymbolCountRange</c> property.</summary>
		/// <java-name>activeSymbolCountRange</java-name>
		public abstract global::Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange {
			[global::Android.Runtime.Register ("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "GetGetActiveSymbolCountRangeHandler")]
			get;
		}

		/// <summary>
		/// Connector named in the Register attribute. It builds the delegate on its first call and
		/// returns the cached one afterwards, so Java can reach a managed override of
		/// ActiveSymbolCountRange.
		/// </summary>
		static Delegate GetGetActiveSymbolCountRangeHandler ()
		{
			if (cb_getActiveSymbolCountRange is null)
				cb_getActiveSymbolCountRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActiveSymbolCountRange);
			return cb_getActiveSymbolCountRange;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this without taking over that reference. It then
		/// returns the Range's Java peer as a new local reference that the Java caller owns.
		/// </summary>
		static IntPtr n_GetActiveSymbolCountRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ActiveSymbolCountRange);
		}
		
		/// <summary>
		/// Cached callback for getAllExtensions, filled on the first connector call.
		/// </summary>
		static Delegate? cb_getAllExtensions;

		/// <summary>Gets an abstract <c>Java.Util.HashSet Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.AllExtensions</c> property.</summary>
		/// <java-name>allExtensions</java-name>
		public abstract global::Java.Util.HashSet AllExtensions {
			[global::Android.Runtime.Register ("getAllExtensions", "()Ljava/util/HashSet;", "GetGetAllExtensionsHandler")]
			get;
		}

		/// <summary>
		/// Same lazy build-and-cache as the other connectors, here for AllExtensions.
		/// </summary>
		static Delegate GetGetAllExtensionsHandler ()
		{
			if (cb_getAllExtensions is null)
				cb_getAllExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllExtensions);
			return cb_getAllExtensions;
		}

		/// <summary>
		/// The property is already a Java HashSet, so its peer goes back as a local reference and
		/// the elements are not converted one by one.
		/// </summary>
		static IntPtr n_GetAllExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AllExtensions);
		}
		
		
		/// <summary>
		/// Cached callback for getDefaultSymbolCountRange.
		/// </summary>
		static Delegate? cb_getDefaultSymbolCountRange;

		/// <summary>Gets an abstract <c>Evsanix.DataCapture.Core.Data.Range Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.DefaultSymbolCountRange</c> property.</summary>
		/// <java-name>defaultSymbolCountRange</java-name>
		public abstract global::Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange {
			[global::Android.Runtime.Register ("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "GetGetDefaultSymbolCountRangeHandler")]
			get;
		}

		/// <summary>
		/// Connector for a managed override of DefaultSymbolCountRange. It caches the delegate
		/// after the first call.
		/// </summary>
		static Delegate GetGetDefaultSymbolCountRangeHandler ()
		{
			if (cb_getDefaultSymbolCountRange is null)
				cb_getDefaultSymbolCountRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultSymbolCountRange);
			return cb_getDefaultSymbolCountRange;
		}

		/// <summary>
		/// Follows the same path as n_GetActiveSymbolCountRange, but reads the default range
		/// instead of the active one.
		/// </summary>
		static IntPtr n_GetDefaultSymbolCountRange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DefaultSymbolCountRange);
		}
		
		/// <summary>
		/// Cached callback for getIdentifier.
		/// </summary>
		static Delegate? cb_getIdentifier;

		/// <summary>Gets an abstract <c>string Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.Identifier</c> property.</summary>
		/// <java-name>identifier</java-name>
		public abstract string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get;
		}

		/// <summary>
		/// Connector that lets Java reach a managed Identifier override. The delegate is created
		/// once and then reused.
		/// </summary>
		static Delegate GetGetIdentifierHandler ()
		{
			if (cb_getIdentifier is null)
				cb_getIdentifier = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIdentifier);
			return cb_getIdentifier;
		}

		/// <summary>
		/// String results cross as new Java strings. NewString builds one from the managed value,
		/// and its local reference goes to the Java caller.
		/// </summary>
		static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Identifier);
		}
		
		/// <summary>
		/// Cached callback for isAvailable.
		/// </summary>
		static Delegate? cb_isAvailable;

		/// <summary>Gets an abstract <c>bool Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.IsAvailable</c> property.</summary>
		/// <java-name>isAvailable</java-name>
		public abstract bool IsAvailable {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get;
		}

		/// <summary>
		/// Connector for IsAvailable. It uses a boolean-returning delegate type, unlike the
		/// reference-returning members.
		/// </summary>
		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable is null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// A bool crosses JNI as a primitive, so the value is returned with no reference handling.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAvailable;
		}
		
		/// <summary>
		/// Cached callback for isColorInvertible.
		/// </summary>
		static Delegate? cb_isColorInvertible;

		/// <summary>Gets an abstract <c>bool Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.IsColorInvertible</c> property.</summary>
		/// <java-name>isColorInvertible</java-name>
		public abstract bool IsColorInvertible {
			[global::Android.Runtime.Register ("isColorInvertible", "()Z", "GetIsColorInvertibleHandler")]
			get;
		}

		/// <summary>
		/// Connector for IsColorInvertible, built lazily like IsAvailable's.
		/// </summary>
		static Delegate GetIsColorInvertibleHandler ()
		{
			if (cb_isColorInvertible is null)
				cb_isColorInvertible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsColorInvertible);
			return cb_isColorInvertible;
		}

		/// <summary>
		/// Same as n_IsAvailable: it unwraps this and returns the primitive bool directly.
		/// </summary>
		static bool n_IsColorInvertible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsColorInvertible;
		}
		
		/// <summary>
		/// Cached callback for getPublicExtensions.
		/// </summary>
		static Delegate? cb_getPublicExtensions;

		/// <summary>Gets an abstract <c>Java.Util.HashSet Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.PublicExtensions</c> property.</summary>
		/// <java-name>publicExtensions</java-name>
		public abstract global::Java.Util.HashSet PublicExtensions {
			[global::Android.Runtime.Register ("getPublicExtensions", "()Ljava/util/HashSet;", "GetGetPublicExtensionsHandler")]
			get;
		}

		/// <summary>
		/// Connector for PublicExtensions. The delegate is cached after the first call.
		/// </summary>
		static Delegate GetGetPublicExtensionsHandler ()
		{
			if (cb_getPublicExtensions is null)
				cb_getPublicExtensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublicExtensions);
			return cb_getPublicExtensions;
		}

		/// <summary>
		/// Returns the managed override's HashSet as a local reference to its Java peer, as
		/// n_GetAllExtensions does.
		/// </summary>
		static IntPtr n_GetPublicExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PublicExtensions);
		}
		
		/// <summary>
		/// Cached callback for getReadableName.
		/// </summary>
		static Delegate? cb_getReadableName;

		/// <summary>Gets an abstract <c>string Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.ReadableName</c> property.</summary>
		/// <java-name>readableName</java-name>
		public abstract string ReadableName {
			[global::Android.Runtime.Register ("getReadableName", "()Ljava/lang/String;", "GetGetReadableNameHandler")]
			get;
		}

		/// <summary>
		/// Connector for ReadableName, following the same caching pattern.
		/// </summary>
		static Delegate GetGetReadableNameHandler ()
		{
			if (cb_getReadableName is null)
				cb_getReadableName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReadableName);
			return cb_getReadableName;
		}

		/// <summary>
		/// Converts the managed name into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetReadableName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ReadableName);
		}
		
		
		/// <summary>
		/// Cached callback for getSymbology.
		/// </summary>
		static Delegate? cb_getSymbology;

		/// <summary>Gets an abstract <c>Evsanix.DataCapture.Barcode.Data.Symbology Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription.Symbology</c> property.</summary>
		/// <java-name>symbology</java-name>
		public abstract global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			[global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
			get;
		}

		/// <summary>
		/// Connector for Symbology. It caches the delegate on the first call.
		/// </summary>
		static Delegate GetGetSymbologyHandler ()
		{
			if (cb_getSymbology is null)
				cb_getSymbology = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSymbology);
			return cb_getSymbology;
		}

		/// <summary>
		/// The Symbology is a Java-backed object, so the caller receives a local reference to its
		/// peer.
		/// </summary>
		static IntPtr n_GetSymbology (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Symbology);
		}
		
		
		/// <summary>
		/// Cached callback for toJson.
		/// </summary>
		static Delegate? cb_toJson;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		/// <summary>
		/// Connector for a managed ToJson override. It builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson is null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Turns the managed JSON string into a new Java string reference owned by the caller.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToJson ());
		}
		
	
		/// <summary>
		/// Peer table for the Java class, keyed to this managed type. The static factories, the
		/// constructor and the threshold members all look up Java members here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", typeof (NativeSymbologyDescription));
		
		/// <summary>
		/// Returns the JNI class handle from the peer table. The new modifier marks that it hides
		/// an inherited member with the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Java class handle from the same peer table, so it always matches the Register
		/// attribute's class.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type tied to the peer table, which is this abstract class and not a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object. The transfer value decides
		/// whether this wrapper takes over the reference.
		/// </summary>
		protected NativeSymbologyDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/constructor[@name='NativeSymbologyDescription' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSymbologyDescription () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer is already present, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			// The class is abstract, so GetType() names a subclass, and the Java object is
			// prepared for that subclass's Java type.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// Binding before FinishCreateInstance lets Java callbacks made during the "()V"
			// constructor find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription Create (global::Evsanix.DataCapture.Barcode.Data.Symbology? symbology)
		{
			const string __id = "create.(Lcom/evsanix/datacapture/barcode/data/Symbology;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null symbology is sent as a Java null reference. Otherwise the existing handle
				// is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((symbology == null) ? IntPtr.Zero : ((global::Java.Lang.Object) symbology).Handle);
				// Static call resolved by its full JNI signature in the peer table.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to a managed wrapper that owns it. If
				// that Java object is not already wrapped, the runtime can build one through
				// NativeSymbologyDescriptionInvoker.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='symbologyDescriptionFromIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("symbologyDescriptionFromIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription SymbologyDescriptionFromIdentifier (string? identifier)
		{
			const string __id = "symbologyDescriptionFromIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription;";

			// NewString creates a Java string local reference (zero when identifier is null). It
			// must stay alive for the call and is freed in the finally block.
			var native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				// Looks up the static Java method by signature and passes the identifier string as
				// its only argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeSymbologyDescription> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument reference whether the call returns or throws, so repeated
				// lookups do not pile up local references.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='symbologyFromIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("symbologyFromIdentifier", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology SymbologyFromIdentifier (string? identifier)
		{
			const string __id = "symbologyFromIdentifier.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;";

			// Same argument handling as SymbologyDescriptionFromIdentifier, but this call returns
			// a Symbology instead of a description.
			var native_identifier = JNIEnv.NewString (identifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_identifier);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result's local reference passes to the Symbology wrapper, which takes
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary Java string in every outcome, matching the cleanup in
				// SymbologyDescriptionFromIdentifier.
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

	}
	
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", DoNotGenerateAcw=true)]
	internal class NativeSymbologyDescriptionInvoker : NativeSymbologyDescription {
		public NativeSymbologyDescriptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getActiveSymbolCountRange' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Data.Range ActiveSymbolCountRange {
			[global::Android.Runtime.Register ("getActiveSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "GetGetActiveSymbolCountRangeHandler")]
			get {
				const string __id = "getActiveSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {
					// Virtual dispatch runs the concrete Java class's getActiveSymbolCountRange.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The Range wrapper takes over the local reference, so the reference is
					// released through that wrapper.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getAllExtensions' and count(parameter)=0]"
		public override unsafe global::Java.Util.HashSet AllExtensions {
			[global::Android.Runtime.Register ("getAllExtensions", "()Ljava/util/HashSet;", "GetGetAllExtensionsHandler")]
			get {
				const string __id = "getAllExtensions.()Ljava/util/HashSet;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The result is wrapped as a Java.Util.HashSet that owns the reference. The
					// set's elements stay on the Java side.
					return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getDefaultSymbolCountRange' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Core.Data.Range DefaultSymbolCountRange {
			[global::Android.Runtime.Register ("getDefaultSymbolCountRange", "()Lcom/evsanix/datacapture/core/data/Range;", "GetGetDefaultSymbolCountRangeHandler")]
			get {
				const string __id = "getDefaultSymbolCountRange.()Lcom/evsanix/datacapture/core/data/Range;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same conversion as ActiveSymbolCountRange, applied to the default range's
					// Java method.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.Range> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getIdentifier' and count(parameter)=0]"
		public override unsafe string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString converts the Java string to a .NET string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='isAvailable' and count(parameter)=0]"
		public override unsafe bool IsAvailable {
			[global::Android.Runtime.Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				const string __id = "isAvailable.()Z";
				try {
					// The boolean comes back as a primitive, so no reference is involved.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='isColorInvertible' and count(parameter)=0]"
		public override unsafe bool IsColorInvertible {
			[global::Android.Runtime.Register ("isColorInvertible", "()Z", "GetIsColorInvertibleHandler")]
			get {
				const string __id = "isColorInvertible.()Z";
				try {
					// Same primitive path as IsAvailable, for isColorInvertible.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getPublicExtensions' and count(parameter)=0]"
		public override unsafe global::Java.Util.HashSet PublicExtensions {
			[global::Android.Runtime.Register ("getPublicExtensions", "()Ljava/util/HashSet;", "GetGetPublicExtensionsHandler")]
			get {
				const string __id = "getPublicExtensions.()Ljava/util/HashSet;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same wrapping as AllExtensions, applied to the public extension set.
					return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getReadableName' and count(parameter)=0]"
		public override unsafe string ReadableName {
			[global::Android.Runtime.Register ("getReadableName", "()Ljava/lang/String;", "GetGetReadableNameHandler")]
			get {
				const string __id = "getReadableName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Same string conversion and release as Identifier.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='getSymbology' and count(parameter)=0]"
		public override unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
			[global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
			get {
				const string __id = "getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The Symbology wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
		
	
		/// <summary>
		/// This peer table is keyed to the Invoker type and is what its JniPeerMembers override
		/// returns, so every forwarded call here resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/internal/sdk/data/NativeSymbologyDescription", typeof (NativeSymbologyDescriptionInvoker));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.internal.sdk.data']/class[@name='NativeSymbologyDescription']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The JSON text becomes a .NET string, and the Java string's local reference is
				// released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}

}
