/*
 * Builds AthenaApiData with the practice id needed for Athena calls, taken either from a remote
 * patient's credential object or from the signed-in user's tenant claim. Both methods leave
 * PracticeId at 0 when nothing matches, then show a no-access popup and return null. Callers must
 * check for null before use.
 */
using Pelvomex.Shared.Constants;
using Pelvomex.Shared.Models.UserCredential;
using ZalriNor.Data;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Views.Core.Components;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZalriNor.Services.Athena
{
    public static class AthenaTools
    {
        public static AthenaApiData GetApiDataForRemotePatients(UserCredentialsDto dto)
        {
            // Patient is created first so every credential case can set Patientid on it. For an
            // unmatched type it stays an empty patient, but the method returns null anyway.
            var apiData = new AthenaApiData()
            {
                Patient = new AthenaPatient(),
            };
            // Each case parses both ids with int.Parse, which throws for null, non-numeric or
            // out-of-range text instead of falling through to the popup.
            switch (dto)
            {
                case QuavaniaAthenaCredentials credentials:
                    {
                        apiData.Patient.Patientid = int.Parse(credentials.PatientId);
                        apiData.PracticeId = int.Parse(credentials.PracticeId);
                    }
                    break;
                case PreviewAthenaCredentials credentials:
                    {
                        apiData.Patient.Patientid = int.Parse(credentials.PatientId);
                        apiData.PracticeId = int.Parse(credentials.PracticeId);
                    }
                    break;
                case SysaDexAthenaCredentials credentials:
                    {
                        apiData.Patient.Patientid = int.Parse(credentials.PatientId);
                        apiData.PracticeId = int.Parse(credentials.PracticeId);
                    }
                    break;
                case AscensionAthenaCredentials credentials:
                    {
                        apiData.Patient.Patientid = int.Parse(credentials.PatientId);
                        apiData.PracticeId = int.Parse(credentials.PracticeId);
                    }
                    break;
                case TelmedexAthenaCredentials credentials:
                    {
                        apiData.Patient.Patientid = int.Parse(credentials.PatientId);
                        apiData.PracticeId = int.Parse(credentials.PracticeId);
                    }
                    break;
            }

            // Reached with 0 when the DTO matches no case, or when a matched credential's
            // PracticeId text is "0".
            if (apiData.PracticeId == 0)
            {
                PelvomexInfoPopup.Show(null,
                        $"You do not have access to this feature");
                return null;
            }
            return apiData;
        }
        public static AthenaApiData GetApiDataForClinics()
        {
            var apiData = new AthenaApiData();
            // Checks tenants in a fixed order, and the first claim found wins. Only four tenants
            // are listed, so a user with none of them ends with 0. Patient, Appointment and
            // Department stay null here.
            if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Quavania.ToString()))
            {
                apiData.PracticeId = 12632;
            }
            else if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Preview.ToString()))
            {
                apiData.PracticeId = 1959516;
            }
            else if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.SysaDex.ToString()))
            {
                apiData.PracticeId = 14262;
            }
            else if (User.SI.HasThisClaimValue("tenant_id", TenantConstants.Ascension.ToString()))
            {
                apiData.PracticeId = 123123123;
            }

            if (apiData.PracticeId == 0)
            {
                PelvomexInfoPopup.Show(null,
                        $"You do not have access to this feature");
                return null;
            }

            return apiData;
        }
    }
}
