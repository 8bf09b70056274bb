/*
 * Defines string keys and fallback values, grouped into nested static classes so that one member
 * name, such as FIRST_NAME or LANGUAGE, can stand for a different key in each class. Every field
 * is a const except Defaults.BIRTH_YEAR. Other assemblies compile const text into themselves, so
 * changing a key's text reaches them only after they are rebuilt. The keys follow no single naming
 * scheme: some are camelCase, some snake_case, some carry a prefix. A few values appear under more
 * than one member.
 */
namespace Pelvomex.Shared.Constants
{
    public static class UserAttributeConstants
    {
        public const string BIRTH_YEAR = "birthYear";
        public const string ESR = "esr";
        public const string GH = "globalHealth";
        public const string HEIGHT = "height";
        public const string HEIGHT_FEET = "height_feet";
        public const string HEIGHT_INCHES = "height_inches";
        public const string WEIGHT = "weight";
        public const string GENDER = "gender";
        public const string ASSESSMENT_NAME = "assessmentName";
        public const string ASSESSMENT_START_DATE = "startDate";
        public const string ASSESSMENT_TIME_SPENT = "timeSpent";
        public const string ASSESSMENT_SCORE = "score";
        public const string ASSESSMENT_LANGUAGE = "assessmentLanguage";
        public const string ASSESSMENT_LOCALDATETIME = "localDateTime";
        public const string SUBS_VERSION = "subsVersion";
        public const string PIN = "pin";
        public const string EMAIL_LIST = "email_list";
        public const string EMAIL_LIST_OVERRIDE_ALL = "email_list_override_all";
        public const string DELIVERY_TYPE = "delivery_type";

        public const string DROPBOX_DESTINATION = "dropbox_destination";

        public const string PARTICIPANT_CODE = "participantCode";

        public const string CU_COLOR_LIST = "cu_color_list";
        public const string USER_TYPE = "user_type";

        /// <summary>
        /// SCORE and ASSESSMENT_SCORE both hold "score", so code cannot tell them apart by value,
        /// and changing one leaves them pointing at different keys.
        /// </summary>
        public const string SCORE = "score";

        public const string TUTORIAL = "tutorial";

        public const string SESSION_ID = "session_id";

        public const string SESSION_LOCAL_DATETIME = "session_local_datetime";
        public const string DEVICE_SERIAL = "device_serial";
        public const string PHONE_VERIFIED = "phone_verified";
        public const string MEASUREMENT_ANSWER_PAYLOAD = "answerPayload";

        public const string PREFERRED_NAME = "preferredName";
        public const string AGE = "age";
        public const string LANGUAGE = "app_language";
        public const string WEIGHT_UNIT = "weight_unit";
        public const string ONBOARDING_COMPLETED = "onboarding_completed";

        public const string APPLICATION_VERSION = "application_version";


        /// <summary>
        /// These are lowercase text, while bool.ToString() yields "True" and "False", so an ordinal
        /// comparison of a formatted bool against these fails unless the value is lowercased first.
        /// </summary>
        public const string TRUE = "true";
        public const string FALSE = "false";
        public const string NOTIFICATION_ID_LIST = "notificationIdList";

        public const string NOTIFICATIONFREQUENCY = "notification_frequency";

        public const string MYPLAN_RISKLEVEL = "myplan_risk_level";

        public const string TRACKING_INPUT_CONTAINER = "tracking_input_container";
        /// <summary>
        /// Defaults.GENDER reuses MALE, so changing that text also changes the default.
        /// </summary>
        public static class UserGender
        {
            public const string MALE = "male";
            public const string FEMALE = "female";
        }

        public static class Athena
        {
            public const string TARGET_API = "athena_target_api";


            /// <summary>
            /// This is marked obsolete, and its text differs from Impersonation.USER_EMAIL_PREFIX,
            /// so moving a caller to the replacement also changes the key it reads and writes.
            /// </summary>
            [System.Obsolete("Use Impersonation.USER_EMAIL_PREFIX")]
            public const string USER_EMAIL_PREFIX = "athena_user_email_prefix";
            public const string CLAIM_CODE = "athena_claim_code";
            public const string PRACTICE_ID = "athena_practice_id";
            public const string APPOINTMENTS_CHANGED = "athena_appointments_changed";

            public const string APPOINTMENT_ID = "athena_appointment_id";
            public const string DEPARTMENT_ID = "athena_department_id";

            public const string BELVOLIO_FORM_ID = "athena_belvolio_formid";
        }
        public static class COMMONPATIENTINFO
        {
            public const string DOB = "COMMONPATIENTINFO_DOB";
        }
        /// <summary>
        /// The class and its only member are both obsolete, and ECW's text differs from
        /// Impersonation.CLAIM_CODE and Athena.CLAIM_CODE, so switching a caller changes the key
        /// itself.
        /// </summary>
        [System.Obsolete("Use Impersonation.CLAIM_CODE")]
        public static class ClaimCodeForPipeline
        {
            [System.Obsolete("Use Impersonation.CLAIM_CODE")]
            public const string ECW = "pipeline_claim_code_ecw";
        }

        public static class HumanApi
        {
            public const string CLIENT_ID = "humanapi_clientid";
        }
        /// <summary>
        /// Obsolete members elsewhere in this class point here, but the text under this prefix is
        /// new, so values stored under the old keys are not found under these.
        /// </summary>
        public static class Impersonation
        {
            public const string USER_EMAIL_PREFIX = "impersonation_user_email_prefix";
            public const string CLAIM_CODE = "impersonation_claim_code";
        }
        /// <summary>
        /// These keys are camelCase with no prefix, unlike RPM.FIRST_NAME and its neighbours, so
        /// the qualifying class decides which key text is used.
        /// </summary>
        public static class KP
        {
            public const string FIRST_NAME = "firstName";
            public const string LAST_NAME = "lastName";
            public const string BIRT_DATE = "birthDate";
            public const string STREET_ADDRESS = "streetAddress";
        }
        public static class Navigater
        {
            public const string FULL_NAME = "navigater_full_name";
            public const string DATE_OF_BIRTH = "navigater_birth_date";
            public const string PHONE_NUMBER = "navigater_phone_number";
            public const string CSN_NUMBER = "navigater_csn_number";
            public const string PATIENT_TOKEN = "navigater_patient_token";
            public const string CONSENT_SIGNATURE = "navigater_consent_signature";
        }


        public static class PipelineId
        {
            public const string ECW = "pipeline_id_ecw";
        }
        /// <summary>
        /// Inside this class the bare name LANGUAGE resolves to "patient_language", not to the
        /// outer "app_language", so code nested here must qualify the outer member explicitly.
        /// </summary>
        public static class RPM
        {
            public const string PASSWORD_CHANGED = "password_changed";
            public const string PATIENT_INFORMATION_VERIFIED = "patient_information_verified";
            public const string COMPANY = "company";
            public const string CLINIC = "clinic";
            public const string FIRST_NAME = "patient_first_name";
            public const string LAST_NAME = "patient_last_name";
            public const string MIDDLE_INITIAL = "patient_middle_initial";
            public const string BIRTHDATE = "patient_birth_date";
            public const string PROVIDER_ID = "provider_id";
            public const string LANGUAGE = "patient_language";

            /// <summary>
            /// Nested inside RPM, so callers reach these as RPM.GARRADEX.APPOINTMENT_LIST and the
            /// like.
            /// </summary>
            public static class GARRADEX
            {
                public const string APPOINTMENT_LIST = "garradex_appointment_list";
                public const string ASSESSMENTTASK_LIST = "garradex_assessmenttask_list";
            }
        }
        public static class Token
        {
            public const string BLUE_BUTTON_TOKEN = "token_blue_button";
            public const string SMART_API_TOKEN = "token_smart_api";
            public const string DEXCOM_API_TOKEN = "token_dexcom_api";
        }

        /// <summary>
        /// Fallbacks are kept as strings to match the text form of the keys above; number-like
        /// values such as "0" or "1" need parsing by whoever reads them.
        /// </summary>
        public static class Defaults
        {
            public const string ESR = "1";
            public const string GH = "0";
            public const string HEIGHT = "0";
            public const string WEIGHT = "0";
            public const string GENDER = UserGender.MALE;
            /// <summary>
            /// This is static readonly, not const: it is computed once during type initialization
            /// from the UTC year and then kept for the life of the process, so a process running
            /// across New Year still reports the earlier year.
            /// </summary>
            public static readonly string BIRTH_YEAR = System.DateTime.UtcNow.Year.ToString();
            public const string NOTIFICATION = "-1";
        }
    }
}
