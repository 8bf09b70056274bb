/*
 * Picks which server base URL the app talks to: production, test or local. The choice is kept in
 * SecureStorage, so it outlives a restart. GetEndPoint reads it back and falls back to production.
 * Switch moves to the next option in a cycle, and the IsPointing checks compare the current choice
 * with the test or local URL. DefaultInstance holds one shared provider built from fixed URLs.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ZalriNor.Services.Pelvomex
{
    public class EndpointAddressProvider
    {
        /// <summary>
        /// Storage key that Switch writes and GetEndPoint reads.
        /// </summary>
        public const string SETTING_NAME = "API_URL";
        private readonly string productionURL;
        private readonly string testURL;
        private readonly string localURL;
        private readonly string[] switchOptions;
        private static readonly Object syncronizer = new object();
        private static EndpointAddressProvider _defaultInstance;

        public EndpointAddressProvider(string productionURL, string testURL, string localURL)
        {
            this.productionURL = productionURL;
            this.testURL = testURL;
            this.localURL = localURL;

            // Distinct drops repeated URLs, so if test equals production the cycle has two stops,
            // not three.
            switchOptions = new string[] { productionURL, testURL, localURL }.Distinct().ToArray();
        }

        internal async Task<string> Switch()
        {
            string currentEndPointAdress = await GetEndPoint();
            // GetEndPoint only returns a member of switchOptions, so IndexOf finds it; with three
            // distinct URLs, production (0) goes to test (1), local (2) wraps to (2+1)%3 = 0.
            int currentIndex = Array.IndexOf(switchOptions, currentEndPointAdress);
            int nextIndex = (currentIndex + 1) % switchOptions.Length;

            await SecureStorage.SetAsync(SETTING_NAME, switchOptions[nextIndex]);

            return switchOptions[nextIndex];
        }

        public async Task<bool> IsPointingDev()
        {
            return await GetEndPoint() == testURL;
        }

        public async Task<bool> IsPointingLocal()
        {
            return await GetEndPoint() == localURL;
        }

        public async Task<bool> IsPointingDevOrLocal()
        {
            // Storage is read a second time only when the test check fails.
            bool ans = await IsPointingDev();
            if (!ans)
            {
                ans = await IsPointingLocal();
            }
            return ans;
        }

        internal async Task<string> GetEndPoint()
        {
            var endPointAdressInStorage = await SecureStorage.GetAsync(SETTING_NAME);
            // A stored URL that is no longer one of the options, such as one saved before the URLs
            // changed, gives production.
            if (endPointAdressInStorage == null)
                return productionURL;
            else if (switchOptions.Contains(endPointAdressInStorage))
                return endPointAdressInStorage;
            else return productionURL;
        }

        internal static EndpointAddressProvider DefaultInstance
        {
            get
            {
                // The lock makes sure that callers who arrive together on first use still get one
                // shared instance.
                lock (syncronizer)
                {
                    if (_defaultInstance == null)
                    {
                        _defaultInstance = new EndpointAddressProvider("https://api.example/api/v2/",
                                                                       "https://api-test.example/api/v2/",
                                                                       "http://127.0.0.1:5000/api/v2/");
                    }
                }
                return _defaultInstance;
            }
        }
    }
}
