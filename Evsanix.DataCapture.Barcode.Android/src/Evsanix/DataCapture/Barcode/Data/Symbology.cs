/*
 * Binds the Java enum com/evsanix/datacapture/barcode/data/Symbology as a public type, so code
 * outside this assembly can name barcode symbologies. Outside code can obtain constants only
 * through the static properties, because ValueOf and Values are internal here, unlike in the other
 * enum wrappers. Each property read performs a JNI static field fetch and wraps the returned
 * reference through GetObject. That call reuses a registered managed peer or builds one with the
 * internal handle constructor. Every JNI lookup, including those behind the base-class overrides,
 * resolves through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Data {
	/// <summary>
	/// DoNotGenerateAcw means the Java enum is supplied by the library and no wrapper class is
	/// generated for it. The Register string must match the Java class path exactly.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/data/Symbology", DoNotGenerateAcw=true)]
	public sealed class Symbology : global::Java.Lang.Enum {
		/// <summary>Enum value AZTEC.</summary>
		/// <java-name>
		/// AZTEC
		/// </java-name>
		[Register ("AZTEC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Aztec {
			get {
				// The key is the Java field name, a dot, and its JNI type; the C# property name
				// plays no part in the lookup.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("AZTEC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODABAR.</summary>
		/// <java-name>
		/// CODABAR
		/// </java-name>
		[Register ("CODABAR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Codabar {
			get {
				// Nothing is cached: reading Codabar twice performs two JNI field reads. Hot loops
				// that compare against a symbology should keep it in a local.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODABAR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE11.</summary>
		/// <java-name>
		/// CODE11
		/// </java-name>
		[Register ("CODE11")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE11.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE128.</summary>
		/// <java-name>
		/// CODE128
		/// </java-name>
		[Register ("CODE128")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code128 {
			get {
				// The result of GetObjectValue is a local reference that TransferLocalRef hands to
				// the wrapper to own and release.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE128.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE25.</summary>
		/// <java-name>
		/// CODE25
		/// </java-name>
		[Register ("CODE25")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE25.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE32.</summary>
		/// <java-name>
		/// CODE32
		/// </java-name>
		[Register ("CODE32")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code32 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE32.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE39.</summary>
		/// <java-name>
		/// CODE39
		/// </java-name>
		[Register ("CODE39")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code39 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE39.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value CODE93.</summary>
		/// <java-name>
		/// CODE93
		/// </java-name>
		[Register ("CODE93")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Code93 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("CODE93.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value DATA_MATRIX.</summary>
		/// <java-name>
		/// DATA_MATRIX
		/// </java-name>
		[Register ("DATA_MATRIX")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology DataMatrix {
			get {
				// The Java name DATA_MATRIX maps to the property DataMatrix, and only the Java
				// form is valid in field keys and in ValueOf.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("DATA_MATRIX.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value DOT_CODE.</summary>
		/// <java-name>
		/// DOT_CODE
		/// </java-name>
		[Register ("DOT_CODE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology DotCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("DOT_CODE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value EAN13_UPCA.</summary>
		/// <java-name>
		/// EAN13_UPCA
		/// </java-name>
		[Register ("EAN13_UPCA")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Ean13Upca {
			get {
				// The field key uses EAN13_UPCA; a mismatch in either the name or the type
				// signature would only show up as a failure when this getter runs.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("EAN13_UPCA.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value EAN8.</summary>
		/// <java-name>
		/// EAN8
		/// </java-name>
		[Register ("EAN8")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Ean8 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("EAN8.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value GS1_DATABAR.</summary>
		/// <java-name>
		/// GS1_DATABAR
		/// </java-name>
		[Register ("GS1_DATABAR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1Databar {
			get {
				// Gs1Databar, Gs1DatabarExpanded and Gs1DatabarLimited are three separate Java
				// constants, each fetched by its own field key.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value GS1_DATABAR_EXPANDED.</summary>
		/// <java-name>
		/// GS1_DATABAR_EXPANDED
		/// </java-name>
		[Register ("GS1_DATABAR_EXPANDED")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1DatabarExpanded {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR_EXPANDED.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value GS1_DATABAR_LIMITED.</summary>
		/// <java-name>
		/// GS1_DATABAR_LIMITED
		/// </java-name>
		[Register ("GS1_DATABAR_LIMITED")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Gs1DatabarLimited {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("GS1_DATABAR_LIMITED.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value IATA_TWO_OF_FIVE.</summary>
		/// <java-name>
		/// IATA_TWO_OF_FIVE
		/// </java-name>
		[Register ("IATA_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology IataTwoOfFive {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("IATA_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value INTERLEAVED_TWO_OF_FIVE.</summary>
		/// <java-name>
		/// INTERLEAVED_TWO_OF_FIVE
		/// </java-name>
		[Register ("INTERLEAVED_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology InterleavedTwoOfFive {
			get {
				// Fetched exactly like every other constant: a static field read through _members,
				// then GetObject with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("INTERLEAVED_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value KIX.</summary>
		/// <java-name>
		/// KIX
		/// </java-name>
		[Register ("KIX")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Kix {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("KIX.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value LAPA4SC.</summary>
		/// <java-name>
		/// LAPA4SC
		/// </java-name>
		[Register ("LAPA4SC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Lapa4sc {
			get {
				// The Java name LAPA4SC becomes the property Lapa4sc; the key keeps the Java
				// spelling.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("LAPA4SC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MATRIX_TWO_OF_FIVE.</summary>
		/// <java-name>
		/// MATRIX_TWO_OF_FIVE
		/// </java-name>
		[Register ("MATRIX_TWO_OF_FIVE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MatrixTwoOfFive {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("MATRIX_TWO_OF_FIVE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MAXI_CODE.</summary>
		/// <java-name>
		/// MAXI_CODE
		/// </java-name>
		[Register ("MAXI_CODE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MaxiCode {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("MAXI_CODE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MICRO_PDF417.</summary>
		/// <java-name>
		/// MICRO_PDF417
		/// </java-name>
		[Register ("MICRO_PDF417")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MicroPdf417 {
			get {
				// Each access crosses into Java, so this getter needs the Java class to be loaded
				// and reachable through _members.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("MICRO_PDF417.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MICRO_QR.</summary>
		/// <java-name>
		/// MICRO_QR
		/// </java-name>
		[Register ("MICRO_QR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MicroQr {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("MICRO_QR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value MSI_PLESSEY.</summary>
		/// <java-name>
		/// MSI_PLESSEY
		/// </java-name>
		[Register ("MSI_PLESSEY")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology MsiPlessey {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("MSI_PLESSEY.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value PDF417.</summary>
		/// <java-name>
		/// PDF417
		/// </java-name>
		[Register ("PDF417")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Pdf417 {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("PDF417.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value QR.</summary>
		/// <java-name>
		/// QR
		/// </java-name>
		[Register ("QR")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Qr {
			get {
				// The property name Qr maps to the Java field QR; the lookup depends only on the
				// Java field name.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("QR.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value RM4SCC.</summary>
		/// <java-name>
		/// RM4SCC
		/// </java-name>
		[Register ("RM4SCC")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Rm4scc {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("RM4SCC.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value UPCE.</summary>
		/// <java-name>
		/// UPCE
		/// </java-name>
		[Register ("UPCE")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology Upce {
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("UPCE.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>Enum value USPS_INTELLIGENT_MAIL.</summary>
		/// <java-name>
		/// USPS_INTELLIGENT_MAIL
		/// </java-name>
		[Register ("USPS_INTELLIGENT_MAIL")]
		public static global::Evsanix.DataCapture.Barcode.Data.Symbology UspsIntelligentMail {
			get {
				// The last constant property; the members below are shared JNI plumbing rather
				// than enum values.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.StaticFields.GetObjectValue ("USPS_INTELLIGENT_MAIL.Lcom/evsanix/datacapture/barcode/data/Symbology;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Handle of the Java Symbology class from _members. The new modifier hides the base member
		/// so class-level binding code in this assembly addresses this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs the base object's instance JNI calls, for example Java equals or toString, to
		/// this class's member table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType, it tells the base runtime which Java class this binding layer
		/// maps, for comparison with an instance's actual class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members, which identifies Symbology as the managed
		/// type for that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so callers cannot construct a Symbology without a Java constant behind it.
		/// GetObject and JNIEnv.GetArray use it when wrapping references, and transfer governs
		/// ownership of javaReference.
		/// </summary>
		internal Symbology (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>The unique value of the enum constant.</summary>
		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology ValueOf (string name)
		{
			// Converts the name into a JNI local string. For example, "MICRO_QR" resolves to the
			// constant MicroQr returns, "MicroQr" does not, and Java's valueOf throws
			// IllegalArgumentException for any name it does not know.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A one-slot argument buffer on the stack, sized for the single String parameter
				// in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// The id string pairs the method name with its JNI signature; _members resolves it
				// to the static valueOf of the Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/data/Symbology;", __args);
				// Wrapping through GetObject gives a peer of the same Java object the matching
				// property reads.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success and on exception, so the local string from NewString never
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>Enum values of the enum class.</summary>
		/// <java-name>
		/// values
		/// </java-name>
		[Register ("values", "()[Lcom/evsanix/datacapture/barcode/data/Symbology;", "")]
		internal static unsafe global::Evsanix.DataCapture.Barcode.Data.Symbology[] Values ()
		{
			// The empty parameter list in the signature is why null is passed as the argument
			// pointer below.
			const string __id = "values.()[Lcom/evsanix/datacapture/barcode/data/Symbology;";
			// Java's values() returns a new array on each call, listing the constants in the Java
			// declaration order.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a managed Symbology array, wrapping each
			// element. It also takes ownership of the array's local reference through
			// TransferLocalRef.
			return (global::Evsanix.DataCapture.Barcode.Data.Symbology[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Evsanix.DataCapture.Barcode.Data.Symbology));
		}
		/// <summary>
		/// Static table binding the JNI class name to this managed type; every property, method and
		/// override in the class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/data/Symbology", typeof (Symbology));
	}
}
