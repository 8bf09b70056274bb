/*
 * Keeps three identity server addresses and cycles among them; the enum field starts at its
 * default 0, which indexes the production address.
 */
namespace ZalriNor.Services.Pelvomex.IdentityServer
{
    public class IdentityServerEndpointConfiguration
    {
        private readonly string[] addresses;
        private IdentityServerEnvironments activeEnvironment;

        public IdentityServerEndpointConfiguration(string productionAddress, string testAddress, string developmentAddress)
        {
            addresses = new string[] { productionAddress, testAddress, developmentAddress };
        }

        public string ActiveEndpointAddress => addresses[(int)activeEnvironment];

        public void SwitchEnvironment()
        {
            // Wraps around modulo 3: from index 2, (2 + 1) % 3 gives 0, the production address
            // again.
            activeEnvironment = (IdentityServerEnvironments)(((int)activeEnvironment + 1) % addresses.Length);
        }
    }
}
