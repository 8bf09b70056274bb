/*
 * Claim type strings for issued tokens: short names for the ids, and URI-style names for the
 * application, user-status, impersonation and per-tenant flags. All builds an array of every
 * public const string in the class by reflection on its first read and keeps it for later reads,
 * so a const added here shows up in All with no other change.
 */
using System.Linq;
using System.Reflection;

namespace Pelvomex.IdentityServer.Shared.Constants
{
    public static class PelvomexClaimTypes
    {
        public const string ProviderId = "provider_id";
        public const string PatientId = "patient_id";
        public const string TenantId = "tenant_id";
        /// <summary>
        /// From here on, entries use full URI names, unlike the three short id types above.
        /// </summary>
        public const string Application  = "https://pelvomex.com/claims/application";
        public const string ValidApplication  = "https://pelvomex.com/claims/valid-application";
        
        public const string ValidUser  = "https://pelvomex.com/claims/valid-user";
        public const string ValidSuperUsers  = "https://pelvomex.com/claims/superuser";
        
        public const string CanBeImpersonatedByUser  = "https://pelvomex.com/claims/canbeimpersonateby";
        public const string CanImpersonate  = "https://pelvomex.com/claims/canimpersonate";
        public const string ImpersonatedByUser  = "https://pelvomex.com/claims/isbeingimpersonatedby";
        public const string AvailableProvider  = "https://pelvomex.com/claims/availableprovider";
        
        public const string VisitNumber = "https://pelvomex.com/claims/visitnumber";

        public const string ValidatedEmail = "https://pelvomex.com/claims/validated-email";

        public const string QuavaniaUser = "https://pelvomex.com/claims/quavania-user";
        public const string AscensionUser = "https://pelvomex.com/claims/ascension-user";
        public const string GarradexUser = "https://pelvomex.com/claims/garradex-user";
        public const string AthenaPreviewUser = "https://pelvomex.com/claims/athena-preview-user";
        public const string ValvaRoUser = "https://pelvomex.com/claims/valvarofm-user";
        public const string SytaRaUser = "https://pelvomex.com/claims/sytara-user";
        /// <summary>
        /// The value does not follow the RalviVo name; changing it would break claims already
        /// issued.
        /// </summary>
        public const string RalviVoUser = "https://pelvomex.com/claims/missionwv-user";
        /// <summary>
        /// Like RalviVoUser, this value does not follow the member name; claims carry the value
        /// text, not the member name.
        /// </summary>
        public const string EvriRenUser = "https://pelvomex.com/claims/jallerio-psych-user";
        public const string SysaDexUser = "https://pelvomex.com/claims/alderex-user";
        /// <summary>
        /// The value does not follow the SolvoDor name; keep it as issued.
        /// </summary>
        public const string SolvoDorUser = "https://pelvomex.com/claims/ccwc-user";
        public const string ObneVexUser = "https://pelvomex.com/claims/renvoro-user";
        public const string GarlariaUser = "https://pelvomex.com/claims/garlaria-user";
        public const string EnvisionUser = "https://pelvomex.com/claims/envision-user";
        public const string TelmedexUser = "https://pelvomex.com/claims/telmedex-user";
        public const string TorbeVelUser = "https://pelvomex.com/claims/jallerio-health-user";
        
        public const string SalesPerson = "https://pelvomex.com/claims/salesperson";
        
        /// <summary>
        /// Cache for All; null until the first read.
        /// </summary>
        private static string[] _all;

        public static string[] All 
        {
            // Keeps fields that are literal and not init-only, which means const fields; readonly
            // statics and this private cache are skipped. The null check is not locked, so
            // concurrent first reads may each build the array, with equal contents; later reads
            // return the same cached array instance.
            get { return _all ?? (_all = typeof(PelvomexClaimTypes).GetFields(BindingFlags.Public | BindingFlags.Static).Where(c => c.IsLiteral && !c.IsInitOnly).Select(c => (string)c.GetRawConstantValue()).ToArray());}
        }
    }
}
