/*
 * Wraps the practice's REST API for a Xamarin app: each public method starts one request and
 * reports the outcome through a callback as an AthenaServerResponse instead of returning it. Most
 * calls go through CommonCall. It first asks GetAthenaToken for a bearer token, which is reused
 * from SecureStorage while unexpired and otherwise fetched with an OAuth 2.0 client-credentials
 * POST and stored. It then builds the request with GetAthenaRequest, sends it with
 * SendAthenaRequest and wraps the reply in GetAthenaResponse. Document and image uploads get the
 * token the same way but send a hand-written multipart body through PostLargeFile and
 * WriteMultipartForm. The shared state is two SecureStorage entries, the token and a departments
 * cache, which Reset clears before each token fetch and after a 401 seen by CommonCall.
 */
using ZalriNor.Data;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Services.Pelvomex;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ZalriNor.Services.Athena
{
    /// <summary>
    /// This class offers functionalities to communicate with the Athena API.
    /// For debugging purposes, method's names are added when tracking errors.
    /// </summary>
    public static class AthenaServices
    {
        /// <summary>
        /// Get the url of the Athena url knowing the practiceId.
        /// </summary>
        /// <param name="practiceId">Id of practice</param>
        /// <param name="route">Request path</param>
        /// <returns>Return a <see cref="string"/>: url of the Athena API.</returns>
        private static string GetUrl(int practiceId, string route)
        {
            // GetBaseApiUrl picks the base from practiceId, and each caller's route starts with
            // the practice id again. So practice 7 with route "7/departments" gives
            // GetBaseApiUrl(7) + "/7/departments".
            return AthenaApiConstants.URL.GetBaseApiUrl(practiceId) + "/" + route;
        }

        /// <summary>
        /// Create a <see cref="HttpRequestMessage"/> to an Athena API route using the access token.
        /// </summary>
        /// <param name="httpMethod">Http method which determines the API action type.</param>
        /// <param name="practiceId">The practice id.</param>
        /// <param name="route">Request path</param>
        /// <param name="accessToken">The token to access API.</param>
        /// <returns>The created http request (<see cref="HttpRequestMessage"/>).</returns>
        private static HttpRequestMessage GetAthenaRequest(HttpMethod httpMethod, int practiceId, string route, string accessToken)
        {
            var url = GetUrl(practiceId, route);
            // The access token is handed to PelvomexService.GetBaseRequest along with the method
            // and URL. Callers that send a form body set request.Content on the returned message
            // before CommonCall sends it.
            return PelvomexService.GetBaseRequest(httpMethod, url, accessToken);
        }

        /// <summary>
        /// Send a request using an Http Client.
        /// </summary>
        /// <param name="request">Http Request created with <see cref="GetAthenaRequest"/> or <see cref="PelvomexService.GetBaseRequest"/></param>
        /// <param name="r">Athena token to be able to use with get responses.</param>
        /// <returns>Returns an <see cref="AthenaServerResponse"/> containing the server response.</returns>
        private static async Task<AthenaServerResponse> SendAthenaRequest(HttpRequestMessage request, AthenaServerResponse r)
        {
            // The client is disposed when this block ends, after the body has been read into
            // responseString. The HttpResponseMessage itself is kept in the result for the
            // callback.
            using (var client = await PelvomexService.GetHttpClient())
            {
                // HttpClient.SendAsync does not throw for 4xx or 5xx statuses, so error replies
                // arrive here normally and are passed on with their code. Transport failures do
                // throw, and CommonCall's catch turns them into Code -1.
                var response = await client.SendAsync(request);
                // The body is read as text whatever the status, so error payloads from the server
                // reach the callback in ResponseString.
                var responseString = await response.Content.ReadAsStringAsync();

                // r is passed along only so its Token can be copied into the result.
                return GetAthenaResponse(response, responseString, r);
            }
        }
        
        /// <summary>
        /// Create the Athena response to an api call.
        /// </summary>
        /// <param name="response">Response of apo call</param>
        /// <param name="responseString">Contained response</param>
        /// <param name="r">Athena token to be able to use with get responses.</param>
        /// <returns>Returns an <see cref="AthenaServerResponse"/> containing the server response.</returns>
        private static AthenaServerResponse GetAthenaResponse(HttpResponseMessage response, string responseString, AthenaServerResponse r)
        {
            // Code is the numeric HTTP status that CommonCall checks, for example 200 or 401.
            // Token is copied from the token response, so the callback sees which token made the
            // call.
            var athenaResponse = new AthenaServerResponse
            {
                Code = (int)response.StatusCode,
                Response = response,
                ResponseString = responseString,
                Token = r.Token
            };
            
            // Print runs on each response built here before it is returned. Responses built by the
            // token, cache and upload paths in this class are constructed directly and do not go
            // through it.
            athenaResponse.Print();

            return athenaResponse;
        }
    
        /// <summary>
        /// Gets athenaToken from Xamarin.SecureStorage
        /// </summary>
        /// <returns>Returns an <see cref="AthenaToken"/> containing current "token_athena_api".</returns>
        public static async Task<AthenaToken> GetTokenFromSecureStorage()
        {
            try
            {
                // Both the SecureStorage read and AthenaToken.FromJson sit inside this try, so an
                // exception from either ends in the catch below rather than reaching the caller.
                return AthenaToken.FromJson(await SecureStorage.GetAsync("token_athena_api"));
            }
            catch
            {
                // Null means no usable stored token. GetAthenaToken and GetDepartments both test
                // for null before calling Expired().
                return null;
            }
        }

        /// <summary>
        /// Common flow of the siguent api calls for simplicity.
        /// </summary>
        /// <param name="requestCreator">Fuction to create the request using the athena api token.</param>
        /// <param name="practiceId">The practice id.</param>
        /// <param name="callback">Function that receives the the data on response.</param>
        /// <param name="memberName">Dynamic member name of the caller, for debugging purposes.</param>
        private static void CommonCall(Func<AthenaToken, HttpRequestMessage> requestCreator, int practiceId, Action<AthenaServerResponse> callback,  [CallerMemberName] string memberName = "")
        {
            // requestCreator runs only after a token response with Code 200 arrives, so every
            // request is built from that token's AccessToken. CallerMemberName fills memberName
            // with the calling method's name, for example "GetPatient", and it is used only in the
            // error log.
            GetAthenaToken(practiceId, async r =>
            {
                // Any token result other than 200 skips the API request entirely and goes to the
                // else branch. That includes -1 for an exception during the token fetch and a
                // non-200 status from the token server.
                if (r.Code == 200)
                {
                    try
                    {
                        // Exceptions from requestCreator and from the send both land in the catch
                        // below. requestCreator can throw, for example, on a null
                        // apiData.Appointment or a duplicate form key.
                        var athenaResponse = await SendAthenaRequest(requestCreator(r.Token), r);
                        // A 401 means the server rejected the token, so Reset clears the stored
                        // token and the departments cache, and the next call fetches a fresh
                        // token. This call is not retried, so the caller still receives the 401
                        // response.
                        if (athenaResponse.Code == 401)
                        {
                            Reset();
                        }
                        callback(athenaResponse);
                    }
                    catch (Exception e)
                    {
                        // Because memberName is the public method that started the call, a failure
                        // in GetPatient is logged as "AthenaServices.GetPatient".
                        EventLogger.TrackError("AthenaServices." + memberName, e);
                        // Code -1 marks a thrown exception rather than an HTTP status. Response,
                        // ResponseString and Token stay unset, so callers read Exception instead.
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    // Forwarding r hands the token step's status, body or Exception to the caller
                    // unchanged, with no API request made.
                    callback(r);
                }
            });
        }
        /// <summary>
        /// https://developer.draveria.com/docs/GET-Appointment-Encounter-Details
        /// </summary>
        public static void GetEncounterReasonsOfAppointment(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The route reads apiData.Appointment.Encounterid. If Appointment is null, the
            // dereference throws inside requestCreator and the caller receives Code -1.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/encounterreasons", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        ///  https://developer.draveria.com/docs#!/Appointment_Encounter_Details/deleteEncounterReason
        /// </summary>
        public static void DeleteEncounterReasonOfAppointment(int encounterReasonId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The reason to remove goes in the encounterreasonid query parameter, on the same path
            // that GetEncounterReasonsOfAppointment reads.
            CommonCall(token => GetAthenaRequest(HttpMethod.Delete, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/encounterreasons?encounterreasonid={encounterReasonId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/Appointment_Encounter_Details/Add-an-Encounter-Reason-to-an-Encounter
        /// </summary>
        public static void AddEncounterReasonToAppointment(AthenaEncounterReason encounterReason, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token =>
            {
                // This POST uses the same encounterreasons path as the GET and DELETE above; only
                // the method and body differ.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/encounterreasons", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                        { "encounterreasonid", encounterReason.EncounterReasonId.ToString() }
                };
                // Laterality is optional and is added only when non-empty, so a reason without one
                // posts just encounterreasonid.
                if (!string.IsNullOrEmpty(encounterReason.Laterality))
                {
                    items.Add("laterality", encounterReason.Laterality);
                }
                // FormUrlEncodedContent sends the pairs as an application/x-www-form-urlencoded
                // body. Every CommonCall method in this class that sends a body uses this same
                // pattern.
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Appointment_Encounter_Details/getEncounterReasonsConfiguration
        /// </summary>
        public static void GetEncounterReasonsConfiguration(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Only apiData.PracticeId is read here, so no patient, department or appointment needs
            // to be set in apiData.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/configuration/encounterreasons", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Cases/Create-a-new-Case-for-a-Patient
        /// </summary>
        public static void CreatePatientCase(AthenaPatientCaseRequest athenaPatientCaseRequest, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => 
            {
                // departmentid goes in the query string, and the case fields come from
                // athenaPatientCaseRequest.GetAsDictionary(). GetPatientCases reads the same path
                // with no body.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents/patientcase?departmentid={apiData.Department.DepartmentId}", token.AccessToken);
                var items = athenaPatientCaseRequest.GetAsDictionary();
                request.Content = new FormUrlEncodedContent(items);

                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Cases/Get-Cases
        /// </summary>
        public static void GetPatientCases(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents/patientcase?departmentid={apiData.Department.DepartmentId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Privacy_Information/setPrivacyInformationVerified
        /// </summary>
        public static void PrivacyInformationVerified(string patientId, string signatureName, string signatureDateTime, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token =>
            {
                // patientId comes from the parameter rather than apiData.Patient. departmentid is
                // sent both in the query string and in the form body.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/patients/{patientId}/privacyinformationverified?departmentid={apiData.Department.DepartmentId}", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "departmentid", apiData.Department.DepartmentId.ToString() },
                    { "signaturename", signatureName },
                    { "signaturedatetime", signatureDateTime }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }

        /// <summary>
        ///  https://developer.draveria.com/docs#!/Patient_Information/getPatient
        /// </summary>
        public static void GetPatient(string patientId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The patient id is taken from the parameter, so any patient can be fetched whatever
            // apiData.Patient holds.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/patients/{patientId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Appointment_Health_History_Forms/updateHealthHistoryForm
        /// </summary>
        public static void PutHealthHistoryForm(AthenaApiData apiData, string healthHistoryFormId, JArray healthHistoryForm, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // The appointment id and form id appear both in the path and in the body fields
                // below.
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{apiData.Appointment.Appointmentid}/healthhistoryforms/{healthHistoryFormId}", token.AccessToken);
                // The JArray is serialized into one JSON string under healthhistoryform, so the
                // whole form travels as text inside a single form field.
                var items = new Dictionary<string, string>
                {
                    { "appointmentid",  apiData.Appointment.Appointmentid.ToString() },
                    { "formid", healthHistoryFormId },
                    { "healthhistoryform", Newtonsoft.Json.JsonConvert.SerializeObject(healthHistoryForm) }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }

        /// <summary>
        /// https://developer.draveria.com/docs#!/Appointment_Health_History_Forms/getHealthHistoryForm
        /// </summary>
        public static void GetHealthHistoryForm(AthenaApiData apiData, string healthHistoryFormId, Action<AthenaServerResponse> callback)
        {
            // Unlike PutHealthHistoryForm, the appointment and practice ids are repeated as query
            // parameters rather than sent in a body.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{apiData.Appointment.Appointmentid}/healthhistoryforms/{healthHistoryFormId}?appointmentid={apiData.Appointment.Appointmentid}&practiceid={apiData.PracticeId}", token.AccessToken), apiData.PracticeId, callback);
        }

        /// <summary>
        /// https://developer.draveria.com/docs#!/POST_Structured_Prescription_Image
        /// </summary>
        public static void SearchMedications(string searchValue, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The three show flags are fixed to true, so only searchValue varies between searches.
            // searchValue is inserted into the query string as given.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/reference/medications?searchvalue={searchValue}&showndc=true&showpend=true&showrxnorm=true", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Embedded_Questionnaires/getQuestionnaireScreeners
        /// </summary>
        public static void GetScreenersForEncounter(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // GetScreenersForEncounter, ActivateQuestionnaire and PushQuestionnaire share this
            // questionnairescreeners path. GET lists, POST activates with a templateid, and PUT
            // sends answers.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/questionnairescreeners", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Embedded_Questionnaires/activateQuestionnaireScreener
        /// </summary>
        public static void ActivateQuestionnaire(string templateid, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // Only templateid is posted; the encounter comes from the path.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/questionnairescreeners", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "templateid", templateid }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Embedded_Questionnaires/pushQuestionnaireScreenerAnswers
        /// </summary>
        public static void PushQuestionnaire(string documentId, string score, string questionnaireid, JArray questions, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/questionnairescreeners", token.AccessToken);
                // The single documentId is sent under the plural key documentids. The questions
                // array is serialized into one JSON string field, as PutHealthHistoryForm does
                // with its form.
                var items = new Dictionary<string, string>
                {
                    { "documentids", documentId },
                    { "score", score },
                    { "questionnaireid", questionnaireid },
                    { "questions",  Newtonsoft.Json.JsonConvert.SerializeObject(questions) }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Embedded_Questionnaires/pushScoreOnlyQuestionnaireScreener
        /// </summary>
        public static void PushScoreOnlyQuestionnaire(string documentId, string score, string questionnaireId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // Sends the same fields as PushQuestionnaire minus questions, to the scoreonly
                // sub-path.
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/questionnairescreeners/scoreonly", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "documentids", documentId },
                    { "score", score },
                    { "questionnaireid", questionnaireId }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/Appointments/Appointment-for-a-Patient
        /// </summary>
        public static void GetAppointments(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Reads the patient's appointments with showpast fixed to Y; only the patient id in
            // apiData varies.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/appointments?showpast=Y", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Appointment_Details/Appointment-Details
        /// </summary>
        public static void GetAppointmentDetails(int appointmentId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The appointment id comes from the parameter, not from apiData.Appointment, so any
            // appointment can be fetched.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{appointmentId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/POST-Start-Check-in
        /// </summary>
        public static void StartCheckIn(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Posts with no body; practiceid is repeated in the query string.
            CommonCall(token => GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{apiData.Appointment.Appointmentid}/startcheckin?practiceid={apiData.PracticeId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/Appointment_Details/Change-Appointment-Status
        /// </summary>
        public static void DoneWithCheckIn(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Same shape as StartCheckIn but targets the checkin route of the same appointment.
            CommonCall(token => GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{apiData.Appointment.Appointmentid}/checkin?practiceid={apiData.PracticeId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Allergies/getAllergies1
        /// </summary>
        public static void SearchAllergies(string searchValue, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // searchValue is placed into the query string as given; the search is not tied to a
            // patient.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/reference/allergies?searchvalue={searchValue}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/PUT-Insert-Patient-Insurance
        /// </summary>
        public static void AddSelfPayInsurance(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // All three form values below are constants, so only the patient id in the path
                // varies from call to call.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/insurances", token.AccessToken);
                var items = new Dictionary<string, string>
                    {
                        { "insurancepackageid", "0" },
                        { "sequencenumber", "1" },
                        { "updateappointments", "true" }
                    };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/GET-Insurance
        /// </summary>
        public static void GetPatientInsurances(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Reads the insurances path that AddSelfPayInsurance posts to.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/insurances", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Vitals/addVitals
        /// </summary>
        public static void AddVitals(AthenaVitalsRequestContainer vitalsContainer, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/vitals", token.AccessToken);
                // source is fixed to DEVICEGENERATED. The vitals travel as the JSON text returned
                // by vitalsContainer.ToJson() in a single form field.
                var items = new Dictionary<string, string>
                {
                    { "departmentid",  apiData.Department.DepartmentId.ToString() },
                    { "source", "DEVICEGENERATED" },
                    { "vitals", vitalsContainer.ToJson() }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/POST-Insert-Patient-Document
        /// </summary>
        public static void PostPatientAdminDocument(string internalNote, string documentData, string docSubclass, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Uploads bypass CommonCall because PostLargeFile writes the body as multipart form
            // data instead of an HttpRequestMessage. The token check and error reporting are
            // repeated inline instead.
            GetAthenaToken(apiData.PracticeId, r =>
            {
                if (r.Code == 200)
                {
                    try
                    {
                        // The try covers only building the URL and fields and starting
                        // PostLargeFile. Failures during the upload itself are caught and reported
                        // inside PostLargeFile.
                        var url = GetUrl(apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents/admin");
                        var items = new Dictionary<string, string>
                        {
                            { "departmentid", apiData.Department.DepartmentId.ToString() },
                            { "documentsubclass", docSubclass },
                            { "internalnote", internalNote }
                        };
                        // attachmentcontents is left out when documentData is null or empty, so
                        // then only the three metadata fields are sent.
                        if (!string.IsNullOrEmpty(documentData))
                        {
                            items.Add("attachmentcontents", documentData);
                        }
                        // PostLargeFile reads r.Token.AccessToken, which is set here because only
                        // the Code 200 branch reaches this call.
                        PostLargeFile(r, url, items, callback);

                    }
                    catch (Exception e)
                    {
                        // This logs under the same name as PostDocument, so errors from the two
                        // methods share one label in the log.
                        EventLogger.TrackError("AthenaServices.PostDocument", e);
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    callback(r);
                }
            });
        }
        /// <summary>
        /// https://developer.draveria.com/docs/POST-Insert-Patient-Document
        /// </summary>
        public static void PostDocument(string internalNote, string documentData, string docSubclass, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            GetAthenaToken(apiData.PracticeId, r =>
            {
                if (r.Code == 200)
                {
                    try
                    {
                        // Same flow as PostPatientAdminDocument, on the documents route without
                        // the admin segment.
                        var url = GetUrl(apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents");
                        var items = new Dictionary<string, string>
                        {
                            { "departmentid", apiData.Department.DepartmentId.ToString() },
                            { "documentsubclass", docSubclass },
                            { "internalnote", internalNote }
                        };
                        if (!string.IsNullOrEmpty(documentData))
                        {
                            items.Add("attachmentcontents", documentData);
                        }
                        PostLargeFile(r, url, items, callback);

                    }
                    catch (Exception e)
                    {
                        EventLogger.TrackError("AthenaServices.PostDocument", e);
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    callback(r);
                }
            });
        }

        /// <summary>
        /// https://developer.draveria.com/docs/POST-Insert-Encounter-Document
        /// </summary>
        public static void PostEncounterDocument(string internalNote, string documentData, string docSubclass, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            GetAthenaToken(apiData.PracticeId, r =>
            {
                if (r.Code == 200)
                {
                    try
                    {
                        var url = GetUrl(apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents/encounterdocument");
                        // This form also sends appointmentid. A null apiData.Appointment throws
                        // here and is reported as Code -1 by the catch below.
                        var items = new Dictionary<string, string>
                        {
                            { "departmentid", apiData.Department.DepartmentId.ToString() },
                            { "appointmentid", apiData.Appointment.Appointmentid.ToString() },
                            { "documentsubclass", docSubclass },
                            { "internalnote", internalNote }
                        };
                        if (!string.IsNullOrEmpty(documentData))
                        {
                            items.Add("attachmentcontents", documentData);
                        }
                        PostLargeFile(r, url, items, callback);

                    }
                    catch (Exception e)
                    {
                        EventLogger.TrackError("AthenaServices.PostEncounterDocument", e);
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    callback(r);
                }
            });
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Documents/createDriversLicenseDocument
        /// </summary>
        public static void PostDriversLicense(string documentData, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            GetAthenaToken(apiData.PracticeId, r =>
            {
                if (r.Code == 200)
                {
                    try
                    {
                        // Like PostEncounterDocument, this needs apiData.Appointment for the
                        // appointmentid field.
                        var url = GetUrl(apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/driverslicense");
                        var items = new Dictionary<string, string>
                        {
                            { "departmentid", apiData.Department.DepartmentId.ToString() },
                            { "appointmentid", apiData.Appointment.Appointmentid.ToString() }
                        };
                        if (!string.IsNullOrEmpty(documentData))
                        {
                            // The file goes under the field name image rather than
                            // attachmentcontents.
                            items.Add("image", documentData);
                        }
                        PostLargeFile(r, url, items, callback);

                    }
                    catch (Exception e)
                    {
                        EventLogger.TrackError("AthenaServices.PostDriversLicense", e);
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    callback(r);
                }
            });
        }
        /// <summary>
        /// https://developer.draveria.com/docs/POST-Insert-Patient-Document
        /// </summary>
        public static void PostClinicalDocument(string internalNote, string documentData, string docSubclass, int documentTypeId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            GetAthenaToken(apiData.PracticeId, r =>
            {
                if (r.Code == 200)
                {
                    try
                    {
                        // documenttypeid is the one field here that PostDocument does not send.
                        var url = GetUrl(apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/documents/clinicaldocument");
                        var items = new Dictionary<string, string>
                        {
                            { "departmentid", apiData.Department.DepartmentId.ToString() },
                            { "documentsubclass", docSubclass },
                            { "internalnote", internalNote },
                            { "documenttypeid", documentTypeId.ToString() }
                        };
                        if (!string.IsNullOrEmpty(documentData))
                        {
                            items.Add("attachmentcontents", documentData);
                        }
                        PostLargeFile(r, url, items, callback);

                    }
                    catch (Exception e)
                    {
                        EventLogger.TrackError("AthenaServices.PostClinicalDocument", e);
                        callback(new AthenaServerResponse
                        {
                            Code = -1,
                            Exception = e
                        });
                    }
                }
                else
                {
                    callback(r);
                }
            });
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Department/Get-Departments
        /// </summary>
        public static async void GetDepartments(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The departments cache is used only while a stored, unexpired token exists. Otherwise
            // departments are fetched through CommonCall, whose token fetch calls Reset and so
            // also clears that cache.
            var athenaToken = await GetTokenFromSecureStorage();
            if (athenaToken == null || athenaToken.Expired())
            {
                CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/departments", token.AccessToken), apiData.PracticeId, callback);
                return;
            }
            // A storage failure is swallowed and leaves this null, which falls through to the
            // network fetch below.
            string departmentsResponseString = null;
            try
            {
                departmentsResponseString = await SecureStorage.GetAsync("athena_response_departments");
            }
            catch { }
            // Missing and empty cache entries are treated alike and both lead to a fresh request.
            if (string.IsNullOrEmpty(departmentsResponseString))
            {
                CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/departments", token.AccessToken), apiData.PracticeId, callback);
                return;
            }
            // The cached reply carries only Code 200 and ResponseString, with Response and Token
            // null. Callers must therefore read the body from ResponseString.
            callback(new AthenaServerResponse
            {
                Code = 200,
                ResponseString = departmentsResponseString
            });
        }
        /// <summary>
        ///  https://developer.draveria.com/docs/Clinical-Providers/search-for-a-clinical-provider
        /// </summary>
        public static void GetClinicalProviders(string query, string city, string state, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // name, city and state are inserted into the query string as given.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/clinicalproviders/search?name={query}&city={city}&state={state}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Clinical_Providers/searchForPharmacy
        /// </summary>
        public static void GetPharmacies(string query, string city, string state, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The same search as GetClinicalProviders with ordertype=PRESCRIPTION appended.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/clinicalproviders/search?name={query}&city={city}&state={state}&ordertype=PRESCRIPTION", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Pharmacies/setDefaultPharmacyForPatient
        /// </summary>
        public static void UpdatePreferredPharmacy(int id, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // The id parameter is sent as clinicalproviderid to pharmacies/default.
                // GetPreferredPharmacy and DeletePreferredPharmacy use pharmacies/preferred
                // instead.
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/pharmacies/default", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "departmentid", apiData.Department.DepartmentId.ToString() },
                    { "clinicalproviderid", id.ToString() }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Pharmacies/getPreferredPharmacy
        /// </summary>
        public static void GetPreferredPharmacy(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/pharmacies/preferred?departmentid={apiData.Department.DepartmentId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Pharmacies/deletePreferredPharmacyForPatient
        /// </summary>
        public static void DeletePreferredPharmacy(int id, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // The pharmacy to remove is named by clinicalproviderid in the query string, next to
            // departmentid.
            CommonCall(token => GetAthenaRequest(HttpMethod.Delete, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/pharmacies/preferred?departmentid={apiData.Department.DepartmentId}&clinicalproviderid={id}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Information/updatePatient
        /// </summary>
        public static void UpdatePatient(AthenaApiData apiData, Dictionary<string, string> items, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}", token.AccessToken);
                // The caller's dictionary is read only when the request is built, after the token
                // arrives. Changes made to it before then are therefore included in what is sent.
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Information/invitePatientToPortal
        /// </summary>
        public static void SendPortalInvitation(AthenaApiData apiData, Dictionary<string, string> items, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/patients/{apiData.Patient.Patientid}/portalinvitation", token.AccessToken);
                // Add mutates the caller's dictionary and throws ArgumentException if departmentid
                // is already present, as when the same dictionary is passed a second time. That
                // throw happens inside requestCreator, so CommonCall reports it as Code -1.
                items.Add("departmentid", apiData.Department.DepartmentId.ToString());
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs/Patient_Chart_Medications/Add-Medication-to-Patient
        /// </summary>
        public static void AddNewMedication(AthenaMedication medication, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/medications", token.AccessToken);
                // patientnote is always included. The dates and stop reason below are optional and
                // are skipped when empty.
                var items = new Dictionary<string, string>
                {
                    { "departmentid", apiData.Department.DepartmentId.ToString() },
                    { "medicationid", medication.MedicationId.ToString() },
                    { "patientnote", medication.PatientNote }
                };
                if (!string.IsNullOrEmpty(medication.StartDate))
                {
                    items.Add("startdate", medication.StartDate);
                }
                if (!string.IsNullOrEmpty(medication.StopDate))
                {
                    items.Add("stopdate", medication.StopDate);
                }
                if (!string.IsNullOrEmpty(medication.StopReason))
                {
                    items.Add("stopreason", medication.StopReason);
                }
                // A free-text sig is sent only for a medication not marked structured that has
                // text. This method sends no structured sig in any case.
                if (!medication.IsStructuredSig && !string.IsNullOrEmpty(medication.UnstructuredSig))
                {
                    items.Add("unstructuredsig", medication.UnstructuredSig);
                }
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Medications/Update-Patient-Medication
        /// </summary>
        public static void UpdateMedication(AthenaMedication medication, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // The fields match AddNewMedication, but the path adds
                // medication.MedicationEntryId to target an existing chart entry, while
                // MedicationId is still sent as medicationid.
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/medications/{medication.MedicationEntryId}", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "departmentid", apiData.Department.DepartmentId.ToString() },
                    { "medicationid", medication.MedicationId.ToString() },
                    { "patientnote", medication.PatientNote }
                };
                if (!string.IsNullOrEmpty(medication.StartDate))
                {
                    items.Add("startdate", medication.StartDate);
                }
                if (!string.IsNullOrEmpty(medication.StopDate))
                {
                    items.Add("stopdate", medication.StopDate);
                }
                if (!string.IsNullOrEmpty(medication.StopReason))
                {
                    items.Add("stopreason", medication.StopReason);
                }
                if (!medication.IsStructuredSig && !string.IsNullOrEmpty(medication.UnstructuredSig))
                {
                    items.Add("unstructuredsig", medication.UnstructuredSig);
                }
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Medications/getStopReasons
        /// </summary>
        public static void GetMedicationStopReasons(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/reference/medications/stopreasons", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Medications/getMedications
        /// </summary>
        public static void GetPatientMedications(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // departmentid is required in the query string here, so apiData.Department must be set
            // as well as the patient.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/medications?departmentid={apiData.Department.DepartmentId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        ///  https://developer.draveria.com/node/122
        /// </summary>
        public static void GetRecepientClasses(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // A configuration list; only apiData.PracticeId is read.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/configuration/recipientclasses", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Care_Team/getCareTeamMembership
        /// </summary>
        public static void GetPatientCareTeamMembers(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // GetPatientCareTeamMembers, AddPatientCareTeamMember and DeletePatientCareTeamMember
            // all use this careteam path with departmentid in the query string.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/careteam?departmentid={apiData.Department.DepartmentId}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Care_Team
        /// </summary>
        public static void AddPatientCareTeamMember(AthenaApiData apiData, string clinicalproviderid, string recipientclassid, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // Adding a member uses PUT, and departmentid is sent in both the query string and
                // the body.
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/careteam?departmentid={apiData.Department.DepartmentId}", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "departmentid", apiData.Department.DepartmentId.ToString() },
                    { "clinicalproviderid", clinicalproviderid },
                    { "recipientclassid", recipientclassid }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Patient_Chart_Care_Team/deactivateCareTeamMember
        /// </summary>
        public static void DeletePatientCareTeamMember(AthenaApiData apiData, string memberid, Action<AthenaServerResponse> callback)
        {
            // memberid picks the entry to remove.
            CommonCall(token => GetAthenaRequest(HttpMethod.Delete, apiData.PracticeId, $"{apiData.PracticeId}/chart/{apiData.Patient.Patientid}/careteam?departmentid={apiData.Department.DepartmentId}&memberid={memberid}", token.AccessToken), apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Appointment_Details/addAppointmentNote
        /// </summary>
        public static void AddAppointmentNote(AthenaApiData apiData, string note, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                // The note text is the only form field; the appointment comes from the path.
                var request = GetAthenaRequest(HttpMethod.Post, apiData.PracticeId, $"{apiData.PracticeId}/appointments/{apiData.Appointment.Appointmentid}/notes", token.AccessToken);
                var items = new Dictionary<string, string>
                {
                    { "notetext",  note }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Search_Patients/enhancePatientBestMatch_1
        /// </summary>
        public static void SearchPatients(string fName, string lName, string dob, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // dob is passed in whatever text form the caller supplies, since nothing here formats
            // it.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/patients/enhancedbestmatch?firstname={fName}&lastname={lName}&dob={dob}", token.AccessToken), apiData.PracticeId, callback);
        }

        /// <summary>
        /// https://developer.draveria.com/docs#!/Review_of_Systems/getReviewOfSystems_1
        /// </summary>
        public static void GetReviewOfSystemsTemplate(string rosId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // templateids is a bracketed list holding one id, so rosId "12" gives
            // templateids=[12]; showstructured is fixed to true.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/reviewofsystems?showstructured=true&templateids=[{rosId}]", token.AccessToken), apiData.PracticeId, callback);
        }
        
        /// <summary>
        /// https://developer.draveria.com/docs#!/Review_of_Systems/updateReviewOfSystems_1
        /// </summary>
        public static void PostReviewOfSystems(AthenaReviewOfSystemsTemplate ros, int rosId, AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            CommonCall(token => {
                var request = GetAthenaRequest(HttpMethod.Put, apiData.PracticeId, $"{apiData.PracticeId}/chart/encounter/{apiData.Appointment.Encounterid}/reviewofsystems", token.AccessToken);
                // replacesectionnote is fixed to true. rosId uses the same bracketed form as
                // GetReviewOfSystemsTemplate, and the text comes from ros.GetParagraphsForApi().
                var items = new Dictionary<string, string>
                {
                    { "replacesectionnote", "true" },
                    { "encounterid", apiData.Appointment.Encounterid.ToString() },
                    { "templateids", $"[{rosId}]"},
                    { "reviewofsystems", ros.GetParagraphsForApi() }
                };
                request.Content = new FormUrlEncodedContent(items);
                
                return request;
            }, apiData.PracticeId, callback);
        }
        /// <summary>
        /// https://developer.draveria.com/docs#!/Review_of_Systems/getHealthHistoryFormReferralSources
        /// </summary>
        public static void GetReferralSources(AthenaApiData apiData, Action<AthenaServerResponse> callback)
        {
            // Only apiData.PracticeId is read.
            CommonCall(token => GetAthenaRequest(HttpMethod.Get, apiData.PracticeId, $"{apiData.PracticeId}/referralsources", token.AccessToken), apiData.PracticeId, callback);
        }

        /// <summary>
        ///  https://developer.draveria.com/docs/POST-Authorization-Token
        ///  Gets a new token and saves it in the secure storage,
        ///  if the stored token is valid, it's returned without updating it.
        /// </summary>
        /// <param name="practiceId">The practice id for the token request.</param>
        /// <param name="callback">The callback that give the data request as parameter.</param>
        public static async void GetAthenaToken(int practiceId, Action<AthenaServerResponse> callback)
        {
            // A stored, unexpired token ends the method here: the callback gets it with Code 200
            // and no Response, and no network request is made.
            var token = await GetTokenFromSecureStorage();
            if (token != null && !token.Expired())
            {
                callback(new AthenaServerResponse
                {
                    Code = 200,
                    Token = token
                });
                return;
            }

            // Reset runs before the fetch, so the old token and the departments cached with it are
            // dropped even if the fetch below then fails.
            Reset();

            // The fetch is handed to Utils.RunOnNewTask and this method does not wait for it. The
            // callback is invoked later from inside that delegate.
            Utils.RunOnNewTask(async () => {
                try
                {
                    // The token URL comes from AthenaApiConstants per practice. No access token is
                    // passed, because this request is the one that obtains it.
                    var request = PelvomexService.GetBaseRequest(HttpMethod.Post, AthenaApiConstants.URL.GetTokenUrl(practiceId));

                    // The Authorization header carries the per-practice string from
                    // AthenaApiConstants instead of a bearer token.
                    request.Headers.Add("Authorization", AthenaApiConstants.Authorization.GetAutorizationString(practiceId));

                    // An OAuth 2.0 client-credentials grant: no user sign-in is involved, and the
                    // scope string is sent unchanged.
                    var items = new Dictionary<string, string>
                        {
                            { "grant_type", "client_credentials" },
                            { "scope", "athena/service/Athenanet.MDP.*" }
                        };

                    request.Content = new FormUrlEncodedContent(items);

                    using (var client = await PelvomexService.GetHttpClient())
                    {
                        var response = await client.SendAsync(request);

                        var responseString = await response.Content.ReadAsStringAsync();

                        // Only 200 counts as success. Any other status is passed on with its Code
                        // and no Token, which makes CommonCall forward it instead of calling the
                        // API.
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // If FromJson throws on the body, the exception reaches the outer
                            // catch and the caller gets Code -1.
                            var newToken = AthenaToken.FromJson(responseString);

                            // A storage failure is swallowed. The new token is still returned to
                            // this caller, but the next call finds no stored token and fetches
                            // again.
                            try
                            {
                                await SecureStorage.SetAsync("token_athena_api", newToken.ToJson());
                            }
                            catch { }
    
                            // Both Token and the raw Response are returned, so callers reading
                            // ResponseString see the token server's reply rather than an API
                            // result.
                            callback(new AthenaServerResponse
                            {
                                Code = (int)response.StatusCode,
                                Token = newToken,
                                Response = response,
                                ResponseString = responseString
                            });
                        }
                        else
                        {
                            callback(new AthenaServerResponse
                            {
                                Code = (int)response.StatusCode,
                                Response = response,
                                ResponseString = responseString
                            });
                        }
                    }
                }
                catch (Exception e)
                {
                    // Network errors and anything thrown above end here. Reset has already run, so
                    // no old token is left in storage.
                    EventLogger.TrackError("AthenaServices.GetAthenaToken", e);
                    callback(new AthenaServerResponse
                    {
                        Code = -1,
                        Exception = e
                    });
                }
            });
	    }
        /// <summary>
        /// Remove the athena token and the cached departments from the secure storage
        /// </summary>
        public static void Reset()
        {
            // Remove token
            try
            {
                // SecureStorage.Remove is synchronous. Each removal has its own try, so a failure
                // on the token entry does not stop the departments entry from being removed.
                SecureStorage.Remove("token_athena_api");
            }
            catch { }

            // Remove departments
            try
            {
                SecureStorage.Remove("athena_response_departments");
            }
            catch { }
        }
        /// <summary>
        /// Uploads the data as a multipart form to the url.
        /// </summary>
        private static void PostLargeFile(AthenaServerResponse r, string url, Dictionary<string, string> data, Action<AthenaServerResponse> callback)
        {
            // The boundary is ten dashes followed by the hexadecimal of DateTime.Now.Ticks; a
            // ticks value of 255 would give "----------ff".
            var boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            // Uploads go through HttpWebRequest rather than the shared HttpClient from
            // PelvomexService. Any headers or settings that client adds are therefore not applied
            // here.
            var webRequest = (HttpWebRequest)WebRequest.Create(url);
            // The bearer header is set by hand because this request does not pass through
            // PelvomexService.GetBaseRequest.
            webRequest.Headers["Authorization"] = "Bearer " + r.Token.AccessToken;
            // The same boundary string must appear here and in the body, which is why it is also
            // passed to WriteMultipartForm.
            webRequest.ContentType = "multipart/form-data; boundary=" + boundary;
            webRequest.Method = "POST";
            // The request stream is opened asynchronously with webRequest as the state object,
            // which the callback reads back from result.AsyncState.
            webRequest.BeginGetRequestStream(result => {
                try
                {
                    var request = (HttpWebRequest)result.AsyncState;
                    // The using block closes the request stream, so the whole body is written and
                    // closed before the response is requested below.
                    using (var memStream = request.EndGetRequestStream(result))
                    {
                        WriteMultipartForm(memStream, boundary, data);
                    }
                    request.BeginGetResponse(a => {
                        try
                        {
                            // EndGetResponse throws WebException for error statuses such as 401 or
                            // 500. Such replies land in the inner catch as Code -1, and no Reset
                            // is called on this path.
                            var httpWebResponse = request.EndGetResponse(a);
                            using (var streamReader = new StreamReader(httpWebResponse.GetResponseStream()))
                            {
                                var responseString = streamReader.ReadToEnd();
                                
                                // Status and body are both sent to Utils.LOG before the callback
                                // runs.
                                Utils.LOG((int)((HttpWebResponse)httpWebResponse).StatusCode);
                                Utils.LOG(responseString);
                               
                                // Token is r.Token, so the caller gets back the token used for the
                                // upload. Response stays null because this path has no
                                // HttpResponseMessage.
                                callback(new AthenaServerResponse
                                {
                                    Code = (int)((HttpWebResponse)httpWebResponse).StatusCode,
                                    ResponseString = responseString,
                                    Token = r.Token
                                });
                            }
                        }
                        catch (Exception e)
                        {
                            // Covers the response side: a failed EndGetResponse, a failed read or
                            // an exception thrown by the callback itself.
                            EventLogger.TrackError("AthenaServices.PostLargeFile", e);
                            callback(new AthenaServerResponse
                            {
                                Code = -1,
                                Exception = e
                            });
                        }
                    }, null);
                }
                catch (Exception e)
                {
                    // Covers opening and writing the request stream, including any exception from
                    // WriteMultipartForm, and starting BeginGetResponse.
                    EventLogger.TrackError("AthenaServices.PostLargeFile", e);
                    callback(new AthenaServerResponse
                    {
                        Code = -1,
                        Exception = e
                    });
                }
            }, webRequest);
        }

        /// <summary>
        /// Writes a multipart form with the given fields.
        /// </summary>
        private static void WriteMultipartForm(Stream s, string boundary, Dictionary<string, string> data)
        {
            // boundarybytes opens each part; the trailer, with "--" after the boundary, closes the
            // whole body.
            var boundarybytes = Encoding.UTF8.GetBytes("--" + boundary + "\r\n");
            var trailer = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n");
            // Each part carries only a Content-Disposition header and the raw value with no
            // Content-Type, so every field, attachment data included, is sent as plain UTF-8 text.
            var formdataTemplate = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
            // Dictionary order sets part order. For data {departmentid: "3"}, a part is CRLF, "--"
            // plus the boundary and CRLF, the header line with name="departmentid", a blank line,
            // then 3.
            foreach (string key in data.Keys)
            {
                WriteToStream(s, "\r\n");
                WriteToStream(s, boundarybytes);
                WriteToStream(s, string.Format(formdataTemplate, key, data[key]));
            }
            
            // After the last field, one more boundary line and then the closing trailer are
            // written.
            WriteToStream(s, "\r\n");
            WriteToStream(s, boundarybytes);
            WriteToStream(s, trailer);
        }
        /// <summary>
        /// Writes the bytes to stream.
        /// </summary>
        private static void WriteToStream(Stream st, byte[] bytes)
        {
            // Writes the whole array in one call; closing the stream is left to the caller's using
            // block in PostLargeFile.
            st.Write(bytes, 0, bytes.Length);
        }
        
        /// <summary>
        /// Writes the text to stream.
        /// </summary>
        private static void WriteToStream(Stream st, string txt)
        {
            // Text is encoded as UTF-8, the same as the boundary bytes, so non-ASCII field values
            // are written as multi-byte sequences.
            var bytes = Encoding.UTF8.GetBytes(txt);
            st.Write(bytes, 0, bytes.Length);
        }
    }
}
