using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json;
using Xunit;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// The local Pelvomex API on the app's own local endpoint (https://localhost:5000/api/v2/).
    /// </summary>
    public class LocalPelvomexApi : IDisposable
    {
        public readonly string StoreDir = Path.Combine(Path.GetTempPath(), "navigater-api-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public LocalPelvomexApi()
        {
            app = PelvomexApi.Server.Create(5000, StoreDir);
            app.StartAsync().Wait();
        }

        public void Dispose() => app.StopAsync().Wait();
    }

    /// <summary>
    /// The app on the headless host (stubs/AndroidHost) in its own process, with its own data folder.
    /// </summary>
    sealed class Device : IDisposable
    {
        public readonly string DataDir;
        readonly Process process;

        public Device(string dataDir = null)
        {
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "navigater-app-" + Guid.NewGuid().ToString("N"));
            var start = new ProcessStartInfo("dotnet", "\"" + typeof(AndroidHost.Phone).Assembly.Location + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            start.Environment["NAVIGATER_DATA_DIR"] = DataDir;
            process = Process.Start(start);
            Screen = Do("");
        }

        public string Screen { get; private set; }

        // Runs one command and returns what the host printed until the screen after it.
        public string Do(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.WriteLine("?");
            var text = new StringBuilder();
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("commands:"))
                text.AppendLine(line);
            return Screen = text.ToString();
        }

        public void Dispose()
        {
            process.StandardInput.WriteLine("quit");
            if (!process.WaitForExit(10000))
                process.Kill();
        }
    }

    [Collection("App")]
    public class NavigaterTests : IClassFixture<LocalPelvomexApi>
    {
        readonly LocalPelvomexApi api;

        public NavigaterTests(LocalPelvomexApi api)
        {
            this.api = api;
        }

        // Create account (local endpoint chosen on the sign-up page), activate it, and start again.
        Device SignUp(string email)
        {
            string dataDir;
            using (var device = new Device())
            {
                dataDir = device.DataDir;
                device.Do("tap Create Account");
                for (var i = 0; i < 5; i++)
                    device.Do("tap #1");
                while (!device.Screen.Contains("SwitchServiceEndpointLabel https://localhost:5000/api/v2/"))
                    device.Do("tap SwitchServiceEndpointButton");
                device.Do("type EmailInput.Input " + email);
                device.Do("type PasswordInput1.Input Secret123!");
                device.Do("type PasswordInput2.Input Secret123!");
                device.Do("tap #2");
                Assert.Contains("== ConfirmAccountPage", device.Do("tap SignUpButton"));
            }
            var link = File.ReadAllLines(Path.Combine(api.StoreDir, "mail.log")).Last(l => l.Contains(email)).Split(' ').Last();
            using (var http = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = (m, c, ch, e) => true }))
                http.GetStringAsync(link).Wait();
            return new Device(dataDir);
        }

        Device SignedInWithVisit(string email, string birthDate = "12281980", string csn = "12345678", string letters = "ONO", string ssn = "1234")
        {
            var device = SignUp(email);
            device.Do("tap Sign In");
            device.Do("type EmailInput.Input " + email);
            device.Do("type PasswordInput.Input Secret123!");
            Assert.Contains("== BeforeYouGetStartedPage", device.Do("tap LoginButton"));
            Assert.Contains("== ScanBraceletMainPage", device.Do("tap I Understand"));
            Assert.Contains("== InputCsnManuallyPage", device.Do("tap Input Manually"));
            device.Do("type CsnInput " + csn);
            Assert.Contains("== NavigaterMyInfoPage", device.Do("tap Verify"));
            foreach (var letter in letters.Select((l, i) => $"#{i + 1} {l}"))
                device.Do("type " + letter);
            foreach (var digit in birthDate.Select((d, i) => $"DateEntryGroup.Entry{i + 1} {d}"))
                device.Do("type " + digit);
            device.Do("type SsnEntry " + ssn);
            device.Do("tap Setup Profile");
            return device;
        }

        [Fact]
        public void SignUpSignInAndVisitLeadToThePatientsCareUpdates()
        {
            using (var device = SignedInWithVisit("care@example.com"))
            {
                Assert.Contains("== CareUpdatesMainPage \"Care Updates\"", device.Screen);
                Assert.Contains("DescriptionLabel You will be admitted.", device.Screen);
            }
        }

        [Fact]
        public void AWrongBirthDateIsRefused()
        {
            using (var device = SignedInWithVisit("dob@example.com", "01011990"))
                Assert.Contains("== alert \"\" We cannot identify you with what you have provided.", device.Screen);
        }

        [Fact]
        public void EmptyAndShortCsnShowTheirErrors()
        {
            using (var device = SignUp("csn@example.com"))
            {
                device.Do("tap Sign In");
                device.Do("type EmailInput.Input csn@example.com");
                device.Do("type PasswordInput.Input Secret123!");
                device.Do("tap LoginButton");
                device.Do("tap I Understand");
                device.Do("tap Input Manually");
                Assert.Contains("== alert \"\" Please enter the CSN.", device.Do("tap Verify"));
                device.Do("tap OK");
                device.Do("type CsnInput 12345");
                Assert.Contains("== alert \"\" The CSN should be 7 digits.", device.Do("tap Verify"));
            }
        }

        [Fact]
        public void LogoutWipesAndReturnsToTheTutorial()
        {
            using (var device = SignedInWithVisit("logout@example.com"))
            {
                device.Do("tap menu");
                device.Do("tap LOG OUT");
                Assert.Contains("== TutorialPage", device.Do("tap Log Out"));
                Assert.DoesNotContain("pelvomex_user_token", File.ReadAllText(Path.Combine(device.DataDir, "securestorage.json")));
            }
        }

        [Fact]
        public void ResumeAfterADayAsleepWipesTheData()
        {
            using (var device = SignedInWithVisit("sleep@example.com"))
            {
                device.Do("sleep");
                var storage = Path.Combine(device.DataDir, "securestorage.json");
                var values = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(storage));
                values["LastActiveDateTime"] = DateTime.Now.AddHours(-25).ToString();
                File.WriteAllText(storage, JsonConvert.SerializeObject(values));
                Assert.Contains("There has been no activity for a a while", device.Do("resume"));
                Assert.Contains("== LogoutPage", device.Screen);
            }
        }

        [Fact]
        public void ACareJourneyAnswerSubmittedOnTheHostIsStoredByTheServer()
        {
            using (var device = SignedInWithVisit("journey@example.com"))
            {
                var item = Regex.Match(device.Screen, @"tap (#\d+) .*\s+.*\s+SubTitle Our ability to communicate").Groups[1].Value;
                var page = device.Do("tap " + item);
                Assert.Contains("== QuestionnairePage", page);
                Assert.DoesNotContain("[Fill]", page);
                device.Do("tap #6");
                Assert.Contains("== FeedbackSubmittedPage", device.Do("tap Submit"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            var user = store["Users"].First(u => (string)u["Email"] == "journey@example.com");
            Assert.Contains(user.SelectTokens("Objects.assessments.*.measurements[*]"),
                m => (string)m["name"] == "NAVIGATERCAREJOURNEYSURVEY0" && (string)m["value"] == "4");
        }
    
        [Fact]
        public void ACareUpdateOpensWithItsGlossaryLink()
        {
            using (var device = SignedInWithVisit("update@example.com"))
            {
                var item = Regex.Match(device.Screen, @"tap (#\d+) \[Welcome to NAVIGATER\]").Groups[1].Value;
                var page = device.Do("tap " + item);
                Assert.Contains("== CareUpdatePage \"Welcome to NAVIGATER\"", page);
                Assert.Contains("You will find updates about your visit here.", page);
                Assert.Contains("Tap here to head to the glossary and learn more", page);
                page = device.Do("tap Tap here to head to the glossary and learn more");
                Assert.Contains("== GlossaryDetailPage", page);
                Assert.Contains("NAVIGATER keeps you informed during your emergency department visit.", page);
            }
        }

        [Fact]
        public void TheGlossaryTabShowsFourCardsThatOpenTheirLists()
        {
            using (var device = SignedInWithVisit("glossary@example.com"))
            {
                var page = device.Do("tap Glossary");
                Assert.Contains("== GlossaryMainPage", page);
                foreach (var card in new[] { "View All", "Care Terms", "Acronyms", "Medical Personnel" })
                    Assert.Contains("[" + card + "]", page);
                page = device.Do("tap Acronyms");
                Assert.Contains("== GlossaryDetailPage \"Acronyms\"", page);
                Assert.Contains("[Troponin]", page);
                Assert.DoesNotContain("[Nurse]", page);
            }
        }

        [Fact]
        public void AnExpiredAccessCsnLeadsToAccessExpired()
        {
            using (var device = SignUp("expired@example.com"))
            {
                device.Do("tap Sign In");
                device.Do("type EmailInput.Input expired@example.com");
                device.Do("type PasswordInput.Input Secret123!");
                device.Do("tap LoginButton");
                device.Do("tap I Understand");
                device.Do("tap Input Manually");
                device.Do("type CsnInput 55501234");
                Assert.Contains("== AccountAccessExpiredPage", device.Do("tap Verify"));
            }
        }

        [Fact]
        public void ThePostDischargeSurveyIsStoredByTheServer()
        {
            using (var device = SignedInWithVisit("survey@example.com", "03141975", "987654321", "AYMT", "5678"))
            {
                Assert.Contains("== FeedbackMainPage", device.Do("tap Your visit is almost complete"));
                Assert.Contains("== QuestionnairePage", device.Do("tap Start Questionnaire"));
                device.Do("tap #1");
                device.Do("tap #6");
                device.Do("tap Next");
                foreach (var option in new[] { "#1", "#6", "#11", "#16" })
                    device.Do("tap " + option);
                Assert.Contains("== GoodbyePage", device.Do("tap Submit"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            var user = store["Users"].First(u => (string)u["Email"] == "survey@example.com");
            Assert.Contains(user.SelectTokens("Objects.assessments.*.measurements[*]"),
                m => ((string)m["name"]).StartsWith("NAVIGATERPOSTDISPOSURVEY"));
        }

        // The discharged patient (CSN 987654321) answers the post-discharge survey and submits it.
        Device PostDischargeSurveySubmitted(string email)
        {
            var device = SignedInWithVisit(email, "03141975", "987654321", "AYMT", "5678");
            device.Do("tap Your visit is almost complete");
            device.Do("tap Start Questionnaire");
            device.Do("tap #1");
            device.Do("tap #6");
            device.Do("tap Next");
            foreach (var option in new[] { "#1", "#6", "#11", "#16" })
                device.Do("tap " + option);
            device.Do("tap Submit");
            return device;
        }

        [Fact]
        public void TheGoodbyePagesCloseIconReturnsToTheCareUpdates()
        {
            using (var device = PostDischargeSurveySubmitted("goodbye@example.com"))
            {
                Assert.Contains("TitleLabel Goodbye", device.Screen);
                Assert.Contains("== CareUpdatesMainPage \"Care Updates\"", device.Do("tap LeftIcon"));
            }
        }

        [Fact]
        public void OpenShowsALegacyQuestionnaireByItsAssessmentName()
        {
            using (var device = SignedInWithVisit("open@example.com"))
            {
                var page = device.Do("open questionnaire OSW");
                Assert.Contains("== QuestionnairePage", page);
                Assert.Contains("Modified Oswestry Assessment", page);
            }
        }

        [Fact]
        public void QuickConnectListsTheClinicsAndATappedOneOpensItsFindPatientPage()
        {
            using (var device = new Device())
            {
                device.Do("tap Sign In");
                var page = device.Do("tap Quick Connect");
                Assert.Contains("== ClinicSelectionPage \"Select Your Clinic\"", page);
                Assert.Contains("tap [Garradex]", page);
                Assert.Contains("== GarradexFindPatientPage", device.Do("tap Garradex"));
            }
        }

        [Fact]
        public void OpenSaysWhenAPageCantBeBuilt()
        {
            using (var device = new Device())
                Assert.StartsWith("(OswQuestionsPage can't be built", device.Do("open OswQuestionsPage"));
        }
    }
}
