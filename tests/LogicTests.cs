/*
 * Runs the questionnaire logic against a stub application. It covers the factories that build
 * questionnaires, DependencyService registrations, survey branching, the question handlers that
 * compute report substitutions and scores, the flow processor's choice of the next form, and token
 * caching. The constructor points data storage at a fresh temp directory, starts Forms, installs
 * an Application carrying the shared resources and sets Utils.App to TestApp. Attribute reads and
 * writes then go to an in-memory dictionary, and Realm writes run immediately. Each handler test
 * builds an Assessment from name and value pairs and reads the resulting substitution dictionary
 * or score.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using Microsoft.IdentityModel.Tokens;
using Realms;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Interfaces;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Envision;
using ZalriNor.QuestionHandlers.Options;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Login;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Services.Pelvomex.Impersonation;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;

namespace NAVIGATER.Tests
{
    [Collection("App")]
    public class LogicTests
    {
        private class TestApp : IPelvomexApplication
        {
            /// <summary>
            /// Holds attributes in memory, and GetAttribute falls back to the caller's default for
            /// a missing name.
            /// </summary>
            public Dictionary<string, string> Attributes = new Dictionary<string, string>();
            public void InitiateLoginProcess(bool pullAttributes) { }
            public void SaveUserToDatabase(User user) { }
            public string GetAttribute(string attributeName, string defaultValue) => Attributes.TryGetValue(attributeName, out var v) ? v : defaultValue;
            public void SetAttribute(string name, string value) => Attributes[name] = value;
            /// <summary>
            /// Runs the write action at once, with no database transaction around it.
            /// </summary>
            public void RealmWrite(Action a) => a();
            public Realm GetRealm() => null;
            public void OpenSettingsPage() { }
        }

        private readonly TestApp App = new TestApp();

        public LogicTests()
        {
            // A new GUID gives each test instance its own directory, so stored data does not carry
            // over between tests.
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "navigater-logic-" + Guid.NewGuid().ToString("N")));
            Xamarin.Forms.Forms.Init(null, null);
            Xamarin.Forms.Application.Current = new Xamarin.Forms.Application();
            Xamarin.Forms.Application.Current.Resources.MergedDictionaries.Add(new ZalriNor.SharedXamlResources());
            // This must be set before code under test reads attributes through Utils.App.
            Utils.App = App;
        }

        private static Assessment Answers(params (string Name, string Value)[] answers)
        {
            var assessment = new Assessment();
            foreach (var (name, value) in answers)
                assessment.UM(name, value);
            return assessment;
        }

        // The names the app passes reach the NAVIGATER questionnaires, with the CSN attached.
        [Fact]
        public void FactoriesBuildNavigaterQuestionnairesForTheNamesTheAppPasses()
        {
            // The factories copy this attribute into the assessment they build, which the asserts
            // below check.
            App.Attributes["navigater_csn_number"] = "12345678";

            // The name passed in is CARE_NAVIGATOR_PAGE_2, but the assessment that is built
            // carries QUEST_CARE_JOURNEY_SURVEY.
            var careJourney = new QuestionnairePageViewModelFactory().Create(AssessmentName.CARE_NAVIGATOR_PAGE_2, new PelvomexSurvey(), null);
            Assert.IsType<NavigatERCareJourneyQuestionHandler>(careJourney.Form.QuestionHandler);
            Assert.Equal(AssessmentName.QUEST_CARE_JOURNEY_SURVEY, careJourney.Form.Assessment.AssessmentName);
            Assert.Equal("12345678", careJourney.Form.Assessment.AtVa("navigater_csn_number", ""));

            var survey = new PelvomexSurvey();
            var page = new QuestionnairePageFactory().Create(AssessmentName.CARE_NAVIGATOR_PREDISCHARGE_PAGE_3, survey);
            var postDispo = (QuestionnairePageViewModel)page.BindingContext;
            Assert.IsType<NavigatERPostDispoQuestionHandler>(postDispo.Form.QuestionHandler);
            // The page factory adds the form to the survey, so GetForm returns that same instance.
            Assert.Same(postDispo.Form, survey.GetForm(AssessmentName.QUEST_POSTDISPO_SURVEY));
            // The post-discharge questionnaire has exactly these two question ids, in this order.
            Assert.Equal(new[] { "NAVIGATERPOSTDISPOSURVEY0", "NAVIGATERPOSTDISPOSURVEY1" }, postDispo.QuestionIdList);
            Assert.Equal("12345678", postDispo.Form.Assessment.AtVa("navigater_csn_number", ""));
        }

        // Sign-in and identity checks fetch these through DependencyService.
        [Fact]
        public void DependencyServiceFindsTheLibraryImplementations()
        {
            // Each interface must resolve to this concrete class through DependencyService.
            Assert.IsType<PelvomexServiceLoginHelper>(Xamarin.Forms.DependencyService.Get<ILoginHelper>());
            Assert.IsType<PullUserHelper>(Xamarin.Forms.DependencyService.Get<IPullUserHelper>());
            Assert.IsType<ImpersonationService>(Xamarin.Forms.DependencyService.Get<IImpersonationService>());
        }

        [Fact]
        public void GarradexRiskAssessmentPicksFollowUpsFromSoapp14Answers()
        {
#pragma warning disable CS0618
            // The constructor is marked obsolete, which is why warning CS0618 is suppressed around
            // it.
            var survey = new GarradexRiskAssessmentSurvey("PIN");
#pragma warning restore CS0618
            // No SOAPP14 form exists yet, so no follow-up is requested.
            Assert.False(survey.ShouldPhq9());

            var soapp = new PelvomexForm(AssessmentName.SOAPP14, survey);
            soapp.Assessment.UM("SOAPP14_1", "2");
            soapp.Assessment.UM("SOAPP14_9", "1");
            survey.AddForm(soapp);
            // With SOAPP14_1 at 2 and SOAPP14_9 at 1, PHQ-9 and GAD-7 are requested, but DAST-10
            // and NIDE are not.
            Assert.True(survey.ShouldPhq9());
            Assert.True(survey.ShouldGad7());
            Assert.False(survey.ShouldDast10());
            Assert.False(survey.ShouldNide());

            // The form is already in the survey, so changing its answer affects the next check:
            // SOAPP14_9 at 2 turns on DAST-10 but not AUDIT.
            soapp.Assessment.UM("SOAPP14_9", "2");
            Assert.True(survey.ShouldDast10());
            Assert.False(survey.ShouldAudit());
        }

        [Fact]
        public void SramReportsPrimaryRiskForSexuallyInactiveAndHidesTheOtherSections()
        {
            // With SRAM6 and SRAM7 both at 0, the report says not sexually active, labels the risk
            // Primary High and adds both hide keys for the other sections.
            var subs = new SramQuestionHandler().GetSubs(Answers(("SRAM6", "0"), ("SRAM7", "0"), ("SRAM9", "3"),
                ("SRAM10", "1"), ("SRAM11", "2"), ("SRAM12", "3"), ("SRAM13", "1"), ("SRAM14", "1")));
            Assert.Equal("Primary High", subs["_SEXUAL_RISK_LEVEL_"].ToString());
            Assert.Equal("No", subs["_SEXUALLY_ACTIVE_"].ToString());
            Assert.True(subs.ContainsKey("_HIDE_SRAM_TER_"));
            Assert.True(subs.ContainsKey("_HIDE_SRAM_TERSEC_"));

            // The _ABS_ entries are filled from the later answers, and here entries 0 and 2 read
            // Strong and Low.
            Assert.Equal("Strong", subs["_ABS_0_"].ToString());
            Assert.Equal("Low", subs["_ABS_2_"].ToString());
        }

        [Fact]
        public void SramReportsForSexuallyInactiveWhoSkipTheOptionalQuestions()
        {
            // After the two zeros only SRAM10 is answered, and the skipped questions give N/A
            // instead of failing.
            var subs = new SramQuestionHandler().GetSubs(Answers(("SRAM6", "0"), ("SRAM7", "0"), ("SRAM10", "1")));
            Assert.Equal("No", subs["_SEXUALLY_ACTIVE_"].ToString());
            Assert.Equal("N/A", subs["_SEXUAL_RISK_SUMMARY_"].ToString());
            Assert.Equal("Strong", subs["_ABS_0_"].ToString());
            Assert.Equal("N/A", subs["_ABS_1_"].ToString());
        }

        [Fact]
        public void EpdsMarksTheRowOfTheGivenAnswer()
        {
            // EPDS1 lists its values 0 to 3, EPDS3 lists them 3 down to 0.
            var subs = new EpdsQuestionHandler().GetSubs(Answers(("EPDS1", "1"), ("EPDS2", "0"), ("EPDS3", "3"), ("EPDS4", "0"), ("EPDS5", "0"),
                ("EPDS6", "0"), ("EPDS7", "0"), ("EPDS8", "0"), ("EPDS9", "0"), ("EPDS10", "0")));
            // Row keys follow each value's position in the list, so EPDS3's answer 3 is marked in
            // row 0 because its values run from 3 down to 0. The chosen row holds &#9724; and
            // other rows hold &#9723;.
            Assert.Equal("&#9724;", subs["_EPDS1_1_"].ToString());
            Assert.Equal("&#9724;", subs["_EPDS3_0_"].ToString());
            Assert.Equal("&#9723;", subs["_EPDS3_3_"].ToString());
        }

        [Fact]
        public void OptionsCountsOnlyConcernItemsOneToNineAsResiliencyChecked()
        {
            var handler = new OptionsQuestionHandler();
            // OPTIONSM2Q10 is outside the concern items 1 to 9, so it does not count, while
            // OPTIONSM4Q3 does.
            Assert.False(handler.IsResiliencyChecked(Answers(("OPTIONSM2Q10", "1"))));
            Assert.True(handler.IsResiliencyChecked(Answers(("OPTIONSM4Q3", "1"))));
            // A ticked item is substituted with SELECTED_COLUMN.
            Assert.Equal(OptionsQuestionHandler.SELECTED_COLUMN, handler.GetSubs(Answers(("OPTIONSM4Q3", "1")))["_OPTIONSM4Q3_"].ToString());
        }

        [Fact]
        public void GarvivexAsksForTheAddressWhenTheAnswerIsEmpty()
        {
            var handler = new ZalriNor.QuestionHandlers.Garvivex.GarvivexIntakeQuestionHandler();
            // The method returns a message rather than a bool, and an empty answer to
            // CHCINTAKEDEM07 gives the address prompt.
            Assert.Equal("Please enter your address", handler.IsValidInput(new Assessment(), "CHCINTAKEDEM07", ""));
        }

        private static Assessment OpioidRiskAnswers(params (string Name, string Value)[] answers)
        {
            // Sets a baseline of 0 for the family, social and past-medical items and the two
            // patient fields, so only the items passed in can change the score.
            var assessment = Answers(("ENV_PATIENT_INFORMATION_P4", "0"), ("ENV_SOCIAL_HISTORY_S3", "0"));
            foreach (var id in new[] { "ENV_FAMILY_HISTORY_P13_", "ENV_SOCIAL_HISTORY_S2_" })
                for (var i = 1; i <= 3; i++)
                    assessment.UM(id + i, "0");
            foreach (var i in new[] { 1, 2, 6, 7, 8 })
                assessment.UM("ENV_PAST_MEDICAL_HISTORY_P17_" + i, "0");
            foreach (var (name, value) in answers)
                assessment.UM(name, value);
            return assessment;
        }

        [Fact]
        public void EnvisionOpioidRiskScoreWeighsItemsByRecommendedTherapies()
        {
            var handler = new EnvisionQuestionHandler();
            var ticked = new[] { ("ENV_FAMILY_HISTORY_P13_1", "1"), ("ENV_SOCIAL_HISTORY_S2_2", "1"), ("ENV_PAST_MEDICAL_HISTORY_P17_1", "1"), ("ENV_SOCIAL_HISTORY_S3", "1") };
            // These four ticked items add up to 8.
            Assert.Equal(8, handler.GetOpioidRiskToolScore(OpioidRiskAnswers(ticked)));

            var notShown = OpioidRiskAnswers(ticked);
            notShown.UM("ENV_PATIENT_INFORMATION_P4", "1");
            // Changing ENV_PATIENT_INFORMATION_P4 to 1 adds one point, giving 9.
            Assert.Equal(9, handler.GetOpioidRiskToolScore(notShown));

            var young = OpioidRiskAnswers(("ENV_PATIENT_INFORMATION_P3", DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd")));
            // Only a birth date 30 years ago is given, and that age alone scores 1.
            Assert.Equal(1, handler.GetOpioidRiskToolScore(young));
        }

        private class TestFlow : FlowProcessor
        {
            public TestFlow() : base(null) { }
            public override void Start(PelvomexSurvey survey) { }
#pragma warning disable CS0618
            /// <summary>
            /// Exposes the protected GetNextAssessmentName, which is obsolete, so warning CS0618 is
            /// suppressed here.
            /// </summary>
            public static AssessmentName Next(PelvomexSurvey survey) => GetNextAssessmentName(survey);
#pragma warning restore CS0618
        }

        [Fact]
        public void FlowProcessorMovesThroughSelectedFormsAndEndsWithIgnore()
        {
            var survey = new PelvomexSurvey();
            // PHQ9 is selected twice, but it is asked only once.
            survey.SetSelectedForms(new List<AssessmentName> { AssessmentName.PHQ9, AssessmentName.GAD7, AssessmentName.PHQ9 });
            // No forms exist yet, so the first selected name comes first.
            Assert.Equal(AssessmentName.PHQ9, TestFlow.Next(survey));

            survey.AddForm(new PelvomexForm(AssessmentName.PHQ9, survey));
            Assert.Equal(AssessmentName.GAD7, TestFlow.Next(survey));

            survey.AddForm(new PelvomexForm(AssessmentName.GAD7, survey));
            // Both selected forms now exist, so IGNORE ends the flow and the duplicate PHQ9 is not
            // asked again.
            Assert.Equal(AssessmentName.IGNORE, TestFlow.Next(survey));

            survey.AddForm(new PelvomexForm(AssessmentName.AUDIT, survey));
            // Adding AUDIT, which was never selected, makes PHQ9 the next name again.
            Assert.Equal(AssessmentName.PHQ9, TestFlow.Next(survey));
        }

        private static string Jwt(DateTime expires)
        {
            var key = new SymmetricSecurityKey(new byte[32]);
            // notBefore is two hours before expiry, so a token expiring in an hour is already
            // valid and one that expired an hour ago is past both times.
            var token = new JwtSecurityToken(notBefore: expires.AddHours(-2), expires: expires,
                signingCredentials: new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
            return new JwtSecurityTokenHandler().WriteToken(token);
        }

        [Fact]
        public async Task TokenServicesServeUnexpiredCachedTokensAndKeepThemWhenARefreshFails()
        {
            var app = new PelvomexToken { accessToken = Jwt(DateTime.UtcNow.AddHours(1)) };
            var user = new PelvomexToken { accessToken = Jwt(DateTime.UtcNow.AddHours(1)) };
            // Both cached tokens expire in an hour, so GetUserToken must return them with code
            // 200.
            await SecureStorage.SetAsync("pelvomex_app_token", app.ToJson());
            await SecureStorage.SetAsync("pelvomex_user_token", user.ToJson());

            var response = await UserTokenService.GetUserToken("a@b.example", "pass");
            Assert.Equal(200, response.Code);
            Assert.Equal(app.accessToken, response.AppToken.accessToken);
            Assert.Equal(user.accessToken, response.UserToken.accessToken);

            // The app token now expired an hour ago, so the next request needs a refresh.
            var expired = new PelvomexToken { accessToken = Jwt(DateTime.UtcNow.AddHours(-1)) }.ToJson();
            await SecureStorage.SetAsync("pelvomex_app_token", expired);
            var endpoints = PelvomexService.EndpointAddressProvider;
            // Points every endpoint at port 9 on the loopback address, so the refresh cannot
            // succeed.
            PelvomexService.EndpointAddressProvider = new EndpointAddressProvider("http://127.0.0.1:9/api/v2/", "http://127.0.0.1:9/api/v2/", "http://127.0.0.1:9/api/v2/");
            try
            {
                var refreshed = await ApplicationTokenService.GetApplicationToken();
                Assert.NotEqual(200, refreshed.Code);
                // The failed refresh leaves the expired token in storage instead of removing or
                // replacing it.
                Assert.Equal(expired, await SecureStorage.GetAsync("pelvomex_app_token"));
            }
            finally
            {
                // The provider is static, so it is restored in finally even if an assertion fails.
                PelvomexService.EndpointAddressProvider = endpoints;
            }

            ApplicationTokenService.Reset();
            UserTokenService.Reset();
            // After both Reset calls, the stored user token is gone.
            Assert.Null(await SecureStorage.GetAsync("pelvomex_user_token"));
        }
    }
}
