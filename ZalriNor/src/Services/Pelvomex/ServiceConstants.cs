/*
 * Gathers string constants for the service layer: a public set of pipeline identifiers and an
 * assembly-internal set of relative request routes. The pipeline values are public const, so other
 * assemblies copy them in at compile time and see a changed value only after they rebuild.
 */
namespace ZalriNor.Services.Pelvomex
{
    public static class ServiceConstants
    {
        /// <summary>
        /// Opaque identifier strings whose casing differs, so an ordinal comparison matches only
        /// text in the exact case written here.
        /// </summary>
        public static class Pipeline
        {
            public const string CAC = "ff5fa3da-5c9c-4d55-9f54-bd0d4165a130";
            public const string GARRADEX = "D03A4D34-596D-4DBC-8194-A94556AF1742";
            public const string ENVISION = "627ddf31-acc8-427f-925b-30ac5274b087";
        }

        /// <summary>
        /// Paths carry no leading slash, so they resolve as relative URIs under a base path that
        /// ends in a slash: a base ending in api/ plus users gives api/users, while /users would
        /// drop the api/ part.
        /// </summary>
        internal static class Route
        {
            internal const string GET_MASKED_NAME = "users/getMaskedName";
            internal const string RESEND_ACTIVATION = "activate/resendactivation";
            internal const string TIME = "time";
            /// <summary>
            /// This route and the two search routes end in a slash, so a caller can append one
            /// segment directly: "products/search/" + "aspirin" gives products/search/aspirin.
            /// </summary>
            internal const string CONFIGURATION = "configurations/";
            internal const string SEARCH_MEDICATIONS = "products/search/";
            internal const string SEARCH_COMPLICATIONS = "complications/search/";
            internal const string APP_TOKEN = "token/application";
            internal const string USER_TOKEN = "token/user";
            internal const string USER_TOKEN_PATIENT_INFO = "token/impersonationByPatientInfo";
            internal const string IMPERSONATION_TOKEN = "token/impersonationByPin";
            internal const string IMPERSONATION_TOKEN_ALT_CREDENTIALS = "token/userByAlternateToken";
            internal const string PIPELINE_INVOKE = "pipeline/invoke";
            internal const string PASS_RESET = "passwordreset/initiate";
            internal const string PRODUCTS = "products";
            internal const string USER = "users";
            internal const string CREATE_USER_WITH_CREDENTIALS = "users/createWithAlternateCredentials";
            internal const string USER_ATTRIBUTES = "userattributes";
            internal const string USER_ASSESSMENTS = "assessments";
            internal const string USER_COMPLICATION = "complications";
            internal const string USER_DEL_COMPLICATION = "complications/user";
            internal const string USER_DOSE = "doses";
            internal const string SEND_EMAIL3 = "email/send3";
            internal const string SEND_FILE = "filedelivery/deliver";
            internal const string PROVIDERS = "providers";
            internal const string HTML_TO_PDF = "converter/htmltopdf";
            internal const string CARE_UPDATES = "careUpdates";
            internal const string GLOSSARY = "glossary";
            internal const string USER_CREDENTIALS = "UserCredentials";
            internal const string HEART_RHYTHMS = "HeartRhythms";
            /// <summary>
            /// Repeats the HEART_RHYTHMS text as a literal prefix instead of building on that
            /// constant, so a rename must change both.
            /// </summary>
            internal const string HEART_RHYTHMS_EXTERNALIDS = "HeartRhythms/ExternalIds";
        }
    }
}
