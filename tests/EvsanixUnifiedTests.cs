/*
 * Checks the unified wrappers over the native capture types. These include the view model that
 * turns capture sessions into BarcodeScanned events, the scanner page, and DependencyRegistry,
 * which links each wrapper to its native object in both directions. They also include mode
 * registration, callback redirection and the enum and flag converters between unified and native
 * types. Sessions come from FakeBarcode and FakeSession, which override only the members these
 * tests read, so no camera frames are needed. The App collection makes these tests run one at a
 * time with the other classes in that collection, because Forms setup and the static registry are
 * shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Capture.Unified.Implementation;
using Evsanix.DataCapture.Barcode.Capture.Unified.Shared;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified.Shared;
using Evsanix.DataCapture.Barcode.UI.Unified;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Capture.Unified.Implementation;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using Evsanix.DataCapture.Core.Source.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using Xamarin.Forms;
using Xunit;
using ZalriNor.Views.BarcodeScanner;
using Brush = Evsanix.DataCapture.Core.UI.Style.Unified.Brush;
using NativeBrush = Evsanix.DataCapture.Core.UI.Style.Brush;
using Orientation = Evsanix.DataCapture.Core.UI.Orientation.Unified.Orientation;

namespace NAVIGATER.Tests
{
    [Collection("App")]
    public class EvsanixUnifiedTests
    {
        [Fact]
        public void BarcodeScannedReachesTheMainThreadWithTheScannedText()
        {
            // Forms is set up first because the event is expected to arrive through the Forms main
            // thread.
            Forms.Init(Android.App.Application.Context, null);
            var viewModel = new BarcodeScannerOverlayViewModel();
            var scanned = new TaskCompletionSource<(string, string)>();
            // The handler records the current thread's name, so the test can tell whether the
            // event was raised on the main thread rather than the calling thread.
            viewModel.BarcodeScanned += data => scanned.TrySetResult((data, Thread.CurrentThread.Name));

            viewModel.OnBarcodeScanned(viewModel.BarcodeCapture, Session("AC12345"), null);

            // The wait is capped at five seconds, and a false result means the event was never
            // raised.
            Assert.True(scanned.Task.Wait(TimeSpan.FromSeconds(5)));
            // The text and the thread name arrive as one tuple, so a single assert checks both.
            Assert.Equal(("AC12345", "main"), scanned.Task.Result);
        }

        [Fact]
        public void TheScannerPageShowsTheCameraViewWithTheCaptureOverlay()
        {
            var viewModel = new BarcodeScannerOverlayViewModel();

            // The page's Content must be the DataCaptureView itself, not a layout that wraps it.
            var view = Assert.IsType<DataCaptureView>(new BarcodeScannerOverlay(viewModel).Content);

            Assert.Same(viewModel.Context, view.DataCaptureContext);
            // The view has exactly one child, the overlay, and it must be bound to the view
            // model's own capture, not to a new one.
            Assert.Same(viewModel.BarcodeCapture, Assert.IsType<BarcodeCaptureOverlay>(Assert.Single(view.Children)).BarcodeCapture);
        }

        [Fact]
        public void SettingAViewPropertyAgainReplacesItsValue()
        {
            var view = new DataCaptureView();

            view.SetProperty("debugOverlay", 1);
            // A second SetProperty with the same key overwrites the entry instead of throwing or
            // keeping the first value.
            view.SetProperty("debugOverlay", 2);

            Assert.Equal(2, view.Properties["debugOverlay"]);
        }

        [Fact]
        public void ASessionWithoutBarcodesRaisesNothing()
        {
            var viewModel = new BarcodeScannerOverlayViewModel();
            var raised = false;
            viewModel.BarcodeScanned += data => raised = true;

            // Session() with no texts gives an empty NewlyRecognizedBarcodes list, so no event may
            // fire.
            viewModel.OnBarcodeScanned(viewModel.BarcodeCapture, Session(), null);

            Assert.False(raised);
        }

        [Fact]
        public void DependencyRegistryLooksUpBothWays()
        {
            var brush = new Brush(Color.Red, Color.Blue, 2);
            // Creating a unified Brush registers its native brush, so the wrapper can be used as a
            // lookup key.
            var native = DependencyRegistry<NativeBrush>.Get(brush);

            // The native brush returned by the registry must be the same instance that the
            // wrapper's implementation holds.
            Assert.Same(native, ((Evsanix.DataCapture.Core.UI.Style.Unified.Implementation.BrushImplementation)brush.Current).PlatformImpl);
            // The reverse lookup, keyed by the native object, returns the original wrapper.
            Assert.Same(brush, DependencyRegistry<Brush>.Get(native));
        }

        [Fact]
        public void DependencyRegistryFindsNothingForUnknownOrNullKeys()
        {
            // For an object that was never registered, TryGet returns false and leaves the out
            // value null.
            Assert.False(DependencyRegistry<Brush>.TryGet(new object(), out var brush));
            Assert.Null(brush);
            // A null key also returns false instead of throwing.
            Assert.False(DependencyRegistry<Brush>.TryGet(null, out _));
            // Unlike TryGet, Get throws KeyNotFoundException for a missing key.
            Assert.Throws<KeyNotFoundException>(() => DependencyRegistry<Brush>.Get(new object()));
        }

        [Fact]
        public void FactoriesWrapANativeObjectRegisteredAgainstTheWrapper()
        {
            // The ForLicenseKey factory creates the wrapper and registers its native context
            // against it.
            var context = DataCaptureContext.ForLicenseKey("YOUR_LICENSE_KEY");
            var nativeContext = ((DataCaptureContextImplementation)context.Current).PlatformImpl;
            Assert.Same(context, DependencyRegistry<DataCaptureContext>.Get(nativeContext));

            var camera = Camera.GetDefaultCamera();
            var nativeCamera = ((CameraImplementation)camera.Current).PlatformImpl;
            // The camera is registered under the IFrameSource interface type in both directions,
            // so lookups use that type parameter and not Camera.
            Assert.Same(camera, DependencyRegistry<IFrameSource>.Get(nativeCamera));
            Assert.Same(nativeCamera, DependencyRegistry<Evsanix.DataCapture.Core.Source.IFrameSource>.Get(camera));
        }

        [Fact]
        public void OnlyModesWithANativeCounterpartCanBeAdded()
        {
            var context = DataCaptureContext.ForLicenseKey("YOUR_LICENSE_KEY");
            var capture = BarcodeCapture.Create(null, BarcodeCaptureSettings.Create());

            // BarcodeCapture has a native counterpart, so adding it succeeds.
            context.AddMode(capture);

            // UnknownMode implements IDataCaptureMode but has no native object, so AddMode throws
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => context.AddMode(new UnknownMode()));
        }

        [Fact]
        public void NativeCallbacksReachTheListenerWithTheUnifiedMode()
        {
            var capture = BarcodeCapture.Create(null, BarcodeCaptureSettings.Create());
            var native = ((BarcodeCaptureImplementation)capture.Current).PlatformImpl;
            var listener = new ObservationListener();

            // The redirector is given the native capture and must pass the listener the unified
            // BarcodeCapture that wraps it.
            new BarcodeCaptureListenerRedirector(listener).OnObservationStarted(native);

            Assert.Same(capture, listener.Started);
        }

        [Fact]
        public void GeometryEnumsRoundTripThroughTheNativeTypes()
        {
            // Every declared member must survive ToNative followed by FromNative, so a member
            // added without a mapping fails here.
            foreach (Anchor anchor in Enum.GetValues(typeof(Anchor)))
            {
                Assert.Equal(anchor, anchor.ToNative().FromNative());
            }
            foreach (MeasureUnit unit in Enum.GetValues(typeof(MeasureUnit)))
            {
                Assert.Equal(unit, unit.ToNative().FromNative());
            }
        }

        [Fact]
        public void AnImageFromANativeBitmapLoadsMoreThanOnce()
        {
            var file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            // Writes three bytes to a temp file and loads it into a native bitmap through the
            // Forms Android file handler.
            var bitmap = new Xamarin.Forms.Platform.Android.FileImageSourceHandler().LoadImageAsync(ImageSource.FromFile(file), null).Result;
            var source = bitmap.FromNative().Source;

            Assert.NotNull(source.GetHandler().LoadImageAsync(source, null).Result);
            // The second load checks that the wrapped source can still be read after it has been
            // loaded once.
            Assert.NotNull(source.GetHandler().LoadImageAsync(source, null).Result);
        }

        /// <summary>
        /// Rotations 0 to 3 map to the four orientations in the order listed, and any other value,
        /// such as 90, maps to Unknown.
        /// </summary>
        [Theory]
        [InlineData(0, Orientation.Portrait)]
        [InlineData(1, Orientation.LandscapeRight)]
        [InlineData(2, Orientation.PortraitUpsideDown)]
        [InlineData(3, Orientation.LandscapeLeft)]
        [InlineData(90, Orientation.Unknown)]
        public void ScreenRotationMapsToOrientation(int rotation, Orientation orientation)
        {
            Assert.Equal(orientation, new DeviceOrientationMapper().MapRotationToOrientation(rotation).FromNative());
        }

        [Fact]
        public void EverySymbologyMapsToItsOwnNativeSymbologyAndBack()
        {
            var natives = new HashSet<Evsanix.DataCapture.Barcode.Data.Symbology>();
            foreach (Symbology symbology in Enum.GetValues(typeof(Symbology)))
            {
                var native = symbology.ToNative();
                // HashSet.Add returns false for a duplicate, so two unified symbologies sharing
                // one native value fail the test.
                Assert.True(natives.Add(native));
                Assert.Equal(symbology, native.FromNative());
            }
        }

        [Fact]
        public void ChecksumAndCompositeTypeFlagsConvertBitForBit()
        {
            var checksums = Checksum.Mod10 | Checksum.Mod43 | Checksum.Mod16;
            // Flags convert bit for bit, so the native value must have exactly the same three
            // members set.
            Assert.Equal(Evsanix.DataCapture.Barcode.Data.Checksum.Mod10 | Evsanix.DataCapture.Barcode.Data.Checksum.Mod43 | Evsanix.DataCapture.Barcode.Data.Checksum.Mod16, checksums.ToNative());
            Assert.Equal(checksums, checksums.ToNative().FromNative());
            Assert.Equal(CompositeType.A | CompositeType.C, (CompositeType.A | CompositeType.C).ToNative().FromNative());
        }

        /// <summary>
        /// Builds a session whose newly recognised barcodes carry the given texts, each one a QR
        /// code. With no texts the list is empty.
        /// </summary>
        static BarcodeCaptureSession Session(params string[] data)
        {
            var barcodes = new List<Barcode>();
            foreach (var text in data)
            {
                barcodes.Add(new Barcode(new FakeBarcode(text)));
            }
            return new BarcodeCaptureSession(new FakeSession(barcodes));
        }

        class FakeBarcode : BarcodeAbstract
        {
            readonly string data;
            public FakeBarcode(string data) { this.data = data; }
            public override string Data => data;
            public override Symbology Symbology => Symbology.Qr;
        }

        class FakeSession : BarcodeCaptureSessionAbstract
        {
            readonly IList<Barcode> barcodes;
            public FakeSession(IList<Barcode> barcodes) { this.barcodes = barcodes; }
            public override IList<Barcode> NewlyRecognizedBarcodes => barcodes;
        }

        /// <summary>
        /// Has no native counterpart, which drives the AddMode failure case.
        /// </summary>
        class UnknownMode : IDataCaptureMode
        {
        }

        class ObservationListener : IBarcodeCaptureListener
        {
            /// <summary>
            /// Only OnObservationStarted sets this field, so it stays null if the redirector calls
            /// any other method.
            /// </summary>
            public BarcodeCapture Started;
            public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) { }
            public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData) { }
            public void OnObservationStarted(BarcodeCapture barcodeCapture) => Started = barcodeCapture;
            public void OnObservationStopped(BarcodeCapture barcodeCapture) { }
        }
    }
}
