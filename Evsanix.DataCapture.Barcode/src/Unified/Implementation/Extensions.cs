/*
 * Converts barcode settings in both directions between the types under Data.Unified and the
 * matching types under Barcode.Data and Core.Data, and does the same for the tracking scenario. It
 * also turns a Xamarin.Forms view into a laid-out Android view. Single-value mappings match case
 * by case and throw ArgumentException on any value without a match. Checksum and composite type
 * are instead rebuilt flag by flag, so an input of zero maps to zero and bits that no tested
 * member covers are dropped. Ranges copy minimum, maximum and step. The methods share no state and
 * can be called in any order.
 */
using System;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using UBarcodeSymbology = Evsanix.DataCapture.Barcode.Data.Unified.Symbology;
using UChecksum = Evsanix.DataCapture.Barcode.Data.Unified.Checksum;
using UCompositeFlag = Evsanix.DataCapture.Barcode.Data.Unified.CompositeFlag;
using UCompositeType = Evsanix.DataCapture.Barcode.Data.Unified.CompositeType;
using USdkRange = Evsanix.DataCapture.Barcode.Data.Unified.Range;
using NativeScenario = Evsanix.DataCapture.Barcode.Tracking.Capture.BarcodeTrackingScenario;
using NativeBarcodeSymbology = Evsanix.DataCapture.Barcode.Data.Symbology;
using NativeChecksum = Evsanix.DataCapture.Barcode.Data.Checksum;
using NativeCompositeFlag = Evsanix.DataCapture.Barcode.Data.CompositeFlag;
using NativeCompositeType = Evsanix.DataCapture.Barcode.Data.CompositeType;
using NativeRange = Evsanix.DataCapture.Core.Data.Range;
using Evsanix.DataCapture.Barcode.Tracking.Capture.Unified;

namespace Evsanix.DataCapture.Barcode.Unified.Implementation
{
    /// <summary>
    /// Extension methods only, grouped by direction: ToNative goes from the Data.Unified types
    /// toward the aliased Native types, and FromNative goes back.
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Maps each symbology to the member of the same name. Any other value, such as an integer
        /// cast to the enum, falls to the discard arm and throws ArgumentException with the text
        /// "convertible" as its message.
        /// </summary>
        public static NativeBarcodeSymbology ToNative(this UBarcodeSymbology convertible) =>
            convertible switch
            {
                UBarcodeSymbology.Ean13Upca => NativeBarcodeSymbology.Ean13Upca,
                UBarcodeSymbology.Upce => NativeBarcodeSymbology.Upce,
                UBarcodeSymbology.Ean8 => NativeBarcodeSymbology.Ean8,
                UBarcodeSymbology.Code39 => NativeBarcodeSymbology.Code39,
                UBarcodeSymbology.Code93 => NativeBarcodeSymbology.Code93,
                UBarcodeSymbology.Code128 => NativeBarcodeSymbology.Code128,
                UBarcodeSymbology.Code11 => NativeBarcodeSymbology.Code11,
                UBarcodeSymbology.Code25 => NativeBarcodeSymbology.Code25,
                UBarcodeSymbology.Codabar => NativeBarcodeSymbology.Codabar,
                UBarcodeSymbology.InterleavedTwoOfFive => NativeBarcodeSymbology.InterleavedTwoOfFive,
                UBarcodeSymbology.MsiPlessey => NativeBarcodeSymbology.MsiPlessey,
                UBarcodeSymbology.Qr => NativeBarcodeSymbology.Qr,
                UBarcodeSymbology.DataMatrix => NativeBarcodeSymbology.DataMatrix,
                UBarcodeSymbology.Aztec => NativeBarcodeSymbology.Aztec,
                UBarcodeSymbology.MaxiCode => NativeBarcodeSymbology.MaxiCode,
                UBarcodeSymbology.DotCode => NativeBarcodeSymbology.DotCode,
                UBarcodeSymbology.Kix => NativeBarcodeSymbology.Kix,
                UBarcodeSymbology.Rm4scc => NativeBarcodeSymbology.Rm4scc,
                UBarcodeSymbology.Gs1Databar => NativeBarcodeSymbology.Gs1Databar,
                UBarcodeSymbology.Gs1DatabarExpanded => NativeBarcodeSymbology.Gs1DatabarExpanded,
                UBarcodeSymbology.Gs1DatabarLimited => NativeBarcodeSymbology.Gs1DatabarLimited,
                UBarcodeSymbology.Pdf417 => NativeBarcodeSymbology.Pdf417,
                UBarcodeSymbology.MicroPdf417 => NativeBarcodeSymbology.MicroPdf417,
                UBarcodeSymbology.MicroQr => NativeBarcodeSymbology.MicroQr,
                UBarcodeSymbology.Code32 => NativeBarcodeSymbology.Code32,
                UBarcodeSymbology.Lapa4sc => NativeBarcodeSymbology.Lapa4sc,
                UBarcodeSymbology.IataTwoOfFive => NativeBarcodeSymbology.IataTwoOfFive,
                UBarcodeSymbology.MatrixTwoOfFive => NativeBarcodeSymbology.MatrixTwoOfFive,
                UBarcodeSymbology.UspsIntelligentMail => NativeBarcodeSymbology.UspsIntelligentMail,
                _ => throw new ArgumentException(nameof(convertible))
            };

        /// <summary>
        /// Copies the three values with no checks of its own, so a range of (1, 10, 1) reaches the
        /// NativeRange constructor as (1, 10, 1).
        /// </summary>
        public static NativeRange ToNative(this USdkRange convertible) =>
            new NativeRange(convertible.Minimum, convertible.Maximum, convertible.Step);

        /// <summary>
        /// Only A and B have a match, and every other value throws.
        /// </summary>
        public static NativeScenario ToNative(this BarcodeTrackingScenario convertible) =>
            convertible switch
            {
                BarcodeTrackingScenario.A => NativeScenario.A,
                BarcodeTrackingScenario.B => NativeScenario.B,
                _ => throw new ArgumentException(nameof(convertible))
            };

        /// <summary>
        /// Converts the Forms View node's layout to Android View.
        /// </summary>
        /// <param name="view">Forms View node.</param>
        /// <returns>Android View.</returns>
        public static global::Android.Views.View ToNative(this Xamarin.Forms.View view)
        {
            // A null view gives a null result rather than an exception, so callers must check for
            // null before using the Android view.
            if (view == null)
            {
                return null;
            }

            // Reuses the renderer already attached to the view if there is one. Otherwise it
            // builds one with the application context, not an activity context.
            var renderer = Platform.GetRenderer(view) ?? Platform.CreateRendererWithContext(view, Android.App.Application.Context);
            var nativeView = renderer.View;
            // Brings the renderer's layout up to date before the view is given its size below.
            renderer.Tracker.UpdateLayout();
            // The size comes from WidthRequest and HeightRequest, not from a measured size. For
            // example, 200.7 by 50 gives a rectangle of (0, 0, 200.7, 50). A request left at the
            // Forms default of -1 stays -1 here.
            var layout = new Xamarin.Forms.Rectangle(0, 0, view.WidthRequest, view.HeightRequest);
            // The int cast truncates, so 200.7 becomes 200. A -1 passes through unchanged, and
            // Android reads -1 in LayoutParams as MATCH_PARENT.
            var layoutParams = new ViewGroup.LayoutParams((int)layout.Width, (int)layout.Height);
            nativeView.LayoutParameters = layoutParams;
            // Lays out the Forms element and then the Android view at the origin with the same
            // requested size, so both sides agree. With a request of 200 by 50, the Forms layout
            // is (0, 0, 200, 50) and the native call is Layout(0, 0, 200, 50).
            view.Layout(layout);
            nativeView.Layout(0, 0, (int)view.WidthRequest, (int)view.HeightRequest);
            return nativeView;
        }

        /// <summary>
        /// The inverse of the symbology ToNative mapping. It is written as a chain of equality
        /// tests, each against a distinct member, so the order of the tests does not change the
        /// result. When none match, it throws ArgumentException.
        /// </summary>
        public static UBarcodeSymbology FromNative(this NativeBarcodeSymbology convertible)
        {
            if (convertible == NativeBarcodeSymbology.Ean13Upca)
                return UBarcodeSymbology.Ean13Upca;

            if (convertible == NativeBarcodeSymbology.Upce)
                return UBarcodeSymbology.Upce;

            if (convertible == NativeBarcodeSymbology.Ean8)
                return UBarcodeSymbology.Ean8;

            if (convertible == NativeBarcodeSymbology.Code39)
                return UBarcodeSymbology.Code39;

            if (convertible == NativeBarcodeSymbology.Code93)
                return UBarcodeSymbology.Code93;

            if (convertible == NativeBarcodeSymbology.Code128)
                return UBarcodeSymbology.Code128;

            if (convertible == NativeBarcodeSymbology.Code11)
                return UBarcodeSymbology.Code11;

            if (convertible == NativeBarcodeSymbology.Code25)
                return UBarcodeSymbology.Code25;

            if (convertible == NativeBarcodeSymbology.Codabar)
                return UBarcodeSymbology.Codabar;

            if (convertible == NativeBarcodeSymbology.InterleavedTwoOfFive)
                return UBarcodeSymbology.InterleavedTwoOfFive;

            if (convertible == NativeBarcodeSymbology.MsiPlessey)
                return UBarcodeSymbology.MsiPlessey;

            if (convertible == NativeBarcodeSymbology.Qr)
                return UBarcodeSymbology.Qr;

            if (convertible == NativeBarcodeSymbology.DataMatrix)
                return UBarcodeSymbology.DataMatrix;

            if (convertible == NativeBarcodeSymbology.Aztec)
                return UBarcodeSymbology.Aztec;

            if (convertible == NativeBarcodeSymbology.MaxiCode)
                return UBarcodeSymbology.MaxiCode;

            if (convertible == NativeBarcodeSymbology.DotCode)
                return UBarcodeSymbology.DotCode;

            if (convertible == NativeBarcodeSymbology.Kix)
                return UBarcodeSymbology.Kix;

            if (convertible == NativeBarcodeSymbology.Rm4scc)
                return UBarcodeSymbology.Rm4scc;

            if (convertible == NativeBarcodeSymbology.Gs1Databar)
                return UBarcodeSymbology.Gs1Databar;

            if (convertible == NativeBarcodeSymbology.Gs1DatabarExpanded)
                return UBarcodeSymbology.Gs1DatabarExpanded;

            if (convertible == NativeBarcodeSymbology.Gs1DatabarLimited)
                return UBarcodeSymbology.Gs1DatabarLimited;

            if (convertible == NativeBarcodeSymbology.Pdf417)
                return UBarcodeSymbology.Pdf417;

            if (convertible == NativeBarcodeSymbology.MicroPdf417)
                return UBarcodeSymbology.MicroPdf417;

            if (convertible == NativeBarcodeSymbology.MicroQr)
                return UBarcodeSymbology.MicroQr;

            if (convertible == NativeBarcodeSymbology.Code32)
                return UBarcodeSymbology.Code32;

            if (convertible == NativeBarcodeSymbology.Lapa4sc)
                return UBarcodeSymbology.Lapa4sc;

            if (convertible == NativeBarcodeSymbology.IataTwoOfFive)
                return UBarcodeSymbology.IataTwoOfFive;

            if (convertible == NativeBarcodeSymbology.MatrixTwoOfFive)
                return UBarcodeSymbology.MatrixTwoOfFive;

            if (convertible == NativeBarcodeSymbology.UspsIntelligentMail)
                return UBarcodeSymbology.UspsIntelligentMail;

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Copies minimum, maximum and step back unchanged, the inverse of the range ToNative.
        /// </summary>
        public static USdkRange FromNative(this NativeRange convertible) =>
            new USdkRange(convertible.Minimum, convertible.Maximum, convertible.Step);

        /// <summary>
        /// Accepts only A and B and throws for anything else, matching ToNative.
        /// </summary>
        public static BarcodeTrackingScenario FromNative(this NativeScenario convertible)
        {
            if (convertible == NativeScenario.A)
                return BarcodeTrackingScenario.A;

            if (convertible == NativeScenario.B)
                return BarcodeTrackingScenario.B;

            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Rebuilds the flag set one member at a time, starting from zero. An empty input therefore
        /// returns zero, and Mod10 combined with Mod43 returns the native Mod10 combined with
        /// Mod43. HasFlag is true only when every bit of the tested member is set in the input, so
        /// a combined member such as Mod10AndMod11 is added only if all of its bits are present.
        /// </summary>
        public static NativeChecksum ToNative(this UChecksum convertible)
        {
            NativeChecksum result = 0;
            if (convertible.HasFlag(UChecksum.Mod10))
                result |= NativeChecksum.Mod10;
            if (convertible.HasFlag(UChecksum.Mod11))
                result |= NativeChecksum.Mod11;
            if (convertible.HasFlag(UChecksum.Mod47))
                result |= NativeChecksum.Mod47;
            if (convertible.HasFlag(UChecksum.Mod103))
                result |= NativeChecksum.Mod103;
            if (convertible.HasFlag(UChecksum.Mod10AndMod10))
                result |= NativeChecksum.Mod10AndMod10;
            if (convertible.HasFlag(UChecksum.Mod10AndMod11))
                result |= NativeChecksum.Mod10AndMod11;
            if (convertible.HasFlag(UChecksum.Mod43))
                result |= NativeChecksum.Mod43;
            if (convertible.HasFlag(UChecksum.Mod16))
                result |= NativeChecksum.Mod16;
            return result;
        }

        /// <summary>
        /// A switch on exact values: only the six listed values match. Any other value, including a
        /// bitwise combination of them, throws ArgumentException.
        /// </summary>
        public static NativeCompositeFlag ToNative(this UCompositeFlag convertible) =>
            convertible switch
            {
                UCompositeFlag.None => NativeCompositeFlag.None,
                UCompositeFlag.Unknown => NativeCompositeFlag.Unknown,
                UCompositeFlag.Linked => NativeCompositeFlag.Linked,
                UCompositeFlag.Gs1TypeA => NativeCompositeFlag.Gs1TypeA,
                UCompositeFlag.Gs1TypeB => NativeCompositeFlag.Gs1TypeB,
                UCompositeFlag.Gs1TypeC => NativeCompositeFlag.Gs1TypeC,
                _ => throw new ArgumentException(nameof(convertible))
            };

        /// <summary>
        /// Tests A, B and C in turn and ORs in each one found. For example, A combined with C
        /// becomes the native A combined with C, and zero stays zero.
        /// </summary>
        public static NativeCompositeType ToNative(this UCompositeType convertible)
        {
            NativeCompositeType result = 0;
            if (convertible.HasFlag(UCompositeType.A))
                result |= NativeCompositeType.A;
            if (convertible.HasFlag(UCompositeType.B))
                result |= NativeCompositeType.B;
            if (convertible.HasFlag(UCompositeType.C))
                result |= NativeCompositeType.C;
            return result;
        }
        
        /// <summary>
        /// Mirrors the checksum ToNative: it starts from zero and ORs in each member whose bits are
        /// all present. Native bits outside the eight tested members do not carry over.
        /// </summary>
        public static UChecksum FromNative(this NativeChecksum convertible)
        {
            UChecksum result = 0;
            if (convertible.HasFlag(NativeChecksum.Mod10))
                result |= UChecksum.Mod10;
            if (convertible.HasFlag(NativeChecksum.Mod11))
                result |= UChecksum.Mod11;
            if (convertible.HasFlag(NativeChecksum.Mod47))
                result |= UChecksum.Mod47;
            if (convertible.HasFlag(NativeChecksum.Mod103))
                result |= UChecksum.Mod103;
            if (convertible.HasFlag(NativeChecksum.Mod10AndMod10))
                result |= UChecksum.Mod10AndMod10;
            if (convertible.HasFlag(NativeChecksum.Mod10AndMod11))
                result |= UChecksum.Mod10AndMod11;
            if (convertible.HasFlag(NativeChecksum.Mod43))
                result |= UChecksum.Mod43;
            if (convertible.HasFlag(NativeChecksum.Mod16))
                result |= UChecksum.Mod16;
            return result;
        }

        /// <summary>
        /// The exact-value inverse of the composite flag ToNative. Only the six listed values
        /// match, and anything else throws.
        /// </summary>
        public static UCompositeFlag FromNative(this NativeCompositeFlag convertible) =>
            convertible switch
            {
                NativeCompositeFlag.None => UCompositeFlag.None,
                NativeCompositeFlag.Unknown => UCompositeFlag.Unknown,
                NativeCompositeFlag.Linked => UCompositeFlag.Linked,
                NativeCompositeFlag.Gs1TypeA => UCompositeFlag.Gs1TypeA,
                NativeCompositeFlag.Gs1TypeB => UCompositeFlag.Gs1TypeB,
                NativeCompositeFlag.Gs1TypeC => UCompositeFlag.Gs1TypeC,
                _ => throw new ArgumentException(nameof(convertible))
            };

        /// <summary>
        /// Rebuilds the type from the A, B and C bits only, so an input of zero returns zero.
        /// </summary>
        public static UCompositeType FromNative(this NativeCompositeType convertible)
        {
            UCompositeType result = 0;
            if (convertible.HasFlag(NativeCompositeType.A))
                result |= UCompositeType.A;
            if (convertible.HasFlag(NativeCompositeType.B))
                result |= UCompositeType.B;
            if (convertible.HasFlag(NativeCompositeType.C))
                result |= UCompositeType.C;
            return result;
        }
    }
}
