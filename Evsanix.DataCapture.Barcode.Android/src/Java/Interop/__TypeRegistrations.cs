/*
 * Tells the Java interop type manager which .NET type to use for Java classes in seven barcode
 * packages, so that objects of those classes are wrapped in the right managed type.
 * RegisterPackages passes package paths and lookup functions as two parallel arrays. When a class
 * is looked up, the type manager calls the function for that class's package. That function builds
 * the package's mapping array on first use and resolves the class through Lookup. Each mapping
 * entry is a Java class name and a managed type name joined by a colon.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// All state is static: one mapping array per registered package, each left null until that
	/// package's lookup first runs.
	/// </summary>
	internal class __TypeRegistrations {
		static string[] package_com_evsanix_datacapture_barcode_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_feedback_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_capture_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_data_mappings;
		static string[] package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings;
		static string[] package_com_evsanix_datacapture_barcode_ui_overlay_mappings;

		/// <summary>
		/// The two arrays are paired by position, so they must keep the same length and order. For
		/// example, the fourth path, barcode/tracking/capture, is served by the fourth converter,
		/// lookup_com_evsanix_datacapture_barcode_tracking_capture_package.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new[] {
					"com/evsanix/datacapture/barcode/capture",
					"com/evsanix/datacapture/barcode/data",
					"com/evsanix/datacapture/barcode/feedback",
					"com/evsanix/datacapture/barcode/tracking/capture",
					"com/evsanix/datacapture/barcode/tracking/data",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay",
					"com/evsanix/datacapture/barcode/ui/overlay"
				},
				new Converter<string, Type> [] {
					lookup_com_evsanix_datacapture_barcode_capture_package,
					lookup_com_evsanix_datacapture_barcode_data_package,
					lookup_com_evsanix_datacapture_barcode_feedback_package,
					lookup_com_evsanix_datacapture_barcode_tracking_capture_package,
					lookup_com_evsanix_datacapture_barcode_tracking_data_package,
					lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package,
					lookup_com_evsanix_datacapture_barcode_ui_overlay_package
				}
			);
		}

		/// <summary>
		/// Returns null when javaType has no entry, so the class counts as unmapped. Otherwise the
		/// managed name goes to Type.GetType, which returns null if it cannot load that name. The
		/// names carry no assembly, so Type.GetType searches only the calling assembly and the core
		/// library.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		static Type lookup_com_evsanix_datacapture_barcode_capture_package (string klass)
		{
			// Example: klass com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession matches
			// the fourth entry and yields the type named after its colon,
			// Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession. A class not listed here
			// yields null.
			if (package_com_evsanix_datacapture_barcode_capture_mappings == null) {
				package_com_evsanix_datacapture_barcode_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture:Evsanix.DataCapture.Barcode.Capture.BarcodeCapture",
					"com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion:Evsanix.DataCapture.Barcode.Capture.BarcodeCapture/Companion",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings",
					"com/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings$Companion:Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSettings/Companion",
					"com/evsanix/datacapture/barcode/capture/SymbologySettings:Evsanix.DataCapture.Barcode.Capture.SymbologySettings",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_capture_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_data_mappings == null) {
				// Managed names need not match Java names: Java Checksum, CompositeFlag and
				// CompositeType resolve to managed types whose names end in Internal.
				package_com_evsanix_datacapture_barcode_data_mappings = new string[] {
					"com/evsanix/datacapture/barcode/data/Barcode:Evsanix.DataCapture.Barcode.Data.Barcode",
					"com/evsanix/datacapture/barcode/data/Checksum:Evsanix.DataCapture.Barcode.Data.ChecksumInternal",
					"com/evsanix/datacapture/barcode/data/CompositeFlag:Evsanix.DataCapture.Barcode.Data.CompositeFlagInternal",
					"com/evsanix/datacapture/barcode/data/CompositeType:Evsanix.DataCapture.Barcode.Data.CompositeTypeInternal",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription:Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription",
					"com/evsanix/datacapture/barcode/data/CompositeTypeDescription$Companion:Evsanix.DataCapture.Barcode.Data.CompositeTypeDescription/Companion",
					"com/evsanix/datacapture/barcode/data/LocalizedOnlyBarcode:Evsanix.DataCapture.Barcode.Data.LocalizedOnlyBarcode",
					"com/evsanix/datacapture/barcode/data/Symbology:Evsanix.DataCapture.Barcode.Data.Symbology",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription:Evsanix.DataCapture.Barcode.Data.SymbologyDescription",
					"com/evsanix/datacapture/barcode/data/SymbologyDescription$Companion:Evsanix.DataCapture.Barcode.Data.SymbologyDescription/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_data_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_feedback_package (string klass)
		{
			// Only the feedback class and its Companion are listed; any other class in this
			// package resolves to null.
			if (package_com_evsanix_datacapture_barcode_feedback_mappings == null) {
				package_com_evsanix_datacapture_barcode_feedback_mappings = new string[] {
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback:Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback",
					"com/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback$Companion:Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_feedback_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_tracking_capture_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_capture_mappings == null) {
				// Each nested Java class, written with a $ in its name, has its own entry, for
				// example BarcodeTrackingSettingsKt$WhenMappings next to
				// BarcodeTrackingSettingsKt.
				package_com_evsanix_datacapture_barcode_tracking_capture_mappings = new string[] {
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTracking$Companion:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTracking/Companion",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingListenerDefaultImpls",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingScenario:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingScenario",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSession:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSession",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettings$Companion:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettings/Companion",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettingsKt",
					"com/evsanix/datacapture/barcode/tracking/capture/BarcodeTrackingSettingsKt$WhenMappings:Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingSettingsKt/WhenMappings",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_capture_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_tracking_data_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_data_mappings == null) {
				// A single mapping: TrackedBarcode is the only class in this package that resolves
				// to a managed type.
				package_com_evsanix_datacapture_barcode_tracking_data_mappings = new string[] {
					"com/evsanix/datacapture/barcode/tracking/data/TrackedBarcode:Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_data_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_tracking_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings == null) {
				// The advanced overlay has no Companion entry here, unlike the basic overlay.
				package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay$Companion:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay/Companion",
					"com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls:Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayListenerDefaultImpls",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_tracking_ui_overlay_mappings, klass);
		}

		static Type lookup_com_evsanix_datacapture_barcode_ui_overlay_package (string klass)
		{
			if (package_com_evsanix_datacapture_barcode_ui_overlay_mappings == null) {
				// Two entries: BarcodeCaptureOverlay and its nested Companion.
				package_com_evsanix_datacapture_barcode_ui_overlay_mappings = new string[] {
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay",
					"com/evsanix/datacapture/barcode/ui/overlay/BarcodeCaptureOverlay$Companion:Evsanix.DataCapture.Barcode.UI.Overlay.BarcodeCaptureOverlay/Companion",
				};
			}
			return Lookup (package_com_evsanix_datacapture_barcode_ui_overlay_mappings, klass);
		}
	}
}
