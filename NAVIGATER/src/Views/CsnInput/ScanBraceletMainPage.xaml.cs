/*
 * Gets a CSN either from a barcode scan or from a manual-entry page and hands it to the caller's
 * callback. A scan pushes a scanner overlay, and its result comes back through BarcodeScanned. The
 * manual page receives the same callback.
 */
using System;
using ZalriNor;
using ZalriNor.Views.BarcodeScanner;
using ZalriNor.Views.Core.Components;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace NAVIGATER.Views.CsnInput
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanBraceletMainPage : NavigaterCsnBasePage
    {
        private readonly Action<string, string> _nextPageCallback;
        public ScanBraceletMainPage(Action<string, string> nextPageCallback)
        {
            InitializeComponent();
            _nextPageCallback = nextPageCallback;
            EventLogger.LogEvent(GetType().Name);
        }

        /// <summary>
        /// Pops the scanner overlay first, then removes every "AC" substring (not only a leading
        /// one) from the scanned text.
        /// </summary>
        void BarcodeScanned(string csn)
        {
            Navigation.PopAsync();
            csn = csn.Replace("AC", "");
            GetMaskedName(csn, ActivitySpinner, (maskedName) =>
            {
                // Passes the stripped csn, not the raw scan, along with the masked name.
                _nextPageCallback(maskedName, csn);
            });
        }
        void ScanButton_Tapped(object sender, EventArgs e)
        {
            var overlay = new BarcodeScannerOverlayViewModel();
            // A new overlay and subscription are made on each tap, so each scan reports once.
            overlay.BarcodeScanned += BarcodeScanned;
            Navigation.PushAsync(new BarcodeScannerOverlay(overlay));
        }
        void InputManuallyButton_Tapped(object sender, EventArgs e)
        {
            EventLogger.LogEvent(GetType().Name + " InputManuallyButton_Tapped");
            Navigation.PushAsync(new InputCsnManuallyPage(_nextPageCallback));
        }
    }
}
