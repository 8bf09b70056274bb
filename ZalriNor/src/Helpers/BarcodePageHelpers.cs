/*
 * Opens a modal scanner page on the main thread, with native scanning and a BarcodeScreenOverlay,
 * and passes the text of the first scan result to the callback after the page is popped.
 */
using System;
using ZalriNor.Views.Other;
using Xamarin.Forms;
using ZXing.Mobile;
using ZXing.Net.Mobile.Forms;

namespace ZalriNor.Helpers
{
    public static class BarcodePageHelpers
    {
        public static void PushBarcodePage(Action<string> callback)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var overlay = new BarcodeScreenOverlay();
                var scanPage = new ZXingScannerPage(new MobileBarcodeScanningOptions { UseNativeScanning = true }, overlay);

                // The result handler captures this flag. Every result is marshalled to the main
                // thread, so the checks and sets of the flag happen in order.
                var handled = false;
                scanPage.OnScanResult += (result) =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Only the first queued result pops the page and calls back; scanning is
                        // stopped so no further results are reported.
                        if (handled)
                            return;
                        handled = true;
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
