using System;
using ZalriNor.Views.Other;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace ZalriNor.Helpers
{
    public static class BarcodePageHelpers
    {
        /// <summary>
        /// The callback runs on the main thread with the first scanned text, after the scanner is
        /// stopped and the modal pop has begun.
        /// </summary>
        public static void PushBarcodePage(Action<string> callback)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var overlay = new BarcodeScreenOverlay();
                var scanPage = new ZXingScannerPage(new MobileBarcodeScanningOptions { UseNativeScanning = true }, overlay);

                scanPage.OnScanResult += (result) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Stops scanning first so further results do not pop the page or call back
                        // again.
                        scanPage.IsScanning = false;
                        Application.Current.MainPage.Navigation.PopModalAsync();
                        callback.Invoke(result.Text);
                    });
                };

                await Application.Current.MainPage.Navigation.PushModalAsync(scanPage);
            });
        }
    }
}
