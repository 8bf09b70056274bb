// Stand-in for Syncfusion.Licensing: no valid key exists here, so every key is refused; the message
// goes to standard error once, at the first registration, and the controls run unlicensed, as the
// package's do with a key that is not valid.
using System;

namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        private static bool refused;

        public static void RegisterLicense(string licenseKey)
        {
            if (refused) return;
            refused = true;
            Console.Error.WriteLine("Syncfusion: the licence key is not valid; the controls run unlicensed");
        }
    }
}
