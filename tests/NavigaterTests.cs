/*
 * Drives the app end to end. One local API server is started per test class and shared by all its
 * tests. Each Device runs the headless host as a child process that takes text commands on
 * standard input and prints the current screen as text. Tests build state through a chain of
 * helpers: SignUp creates and activates an account and restarts the app on the same data folder,
 * SignedIn logs in, and SignedInWithVisit enters a visit and profile. Tests then assert on the
 * screen text, and check the server's side through the store and mail log files in StoreDir.
 */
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
        /// <summary>
        /// A fresh GUID folder per fixture, so a run never reads the store.json or mail.log of an
        /// earlier run; the tests and OpenMailLink read both files from here.
        /// </summary>
        public readonly string StoreDir = Path.Combine(Path.GetTempPath(), "navigater-api-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public LocalPelvomexApi()
        {
            // The server listens on port 5000, the port of the endpoint that ChooseLocalEndpoint
            // waits for. Wait blocks the constructor until the server is started, so the first
            // test cannot reach it too early.
            app = PelvomexApi.Server.Create(5000, StoreDir);
            app.StartAsync().Wait();
        }

        /// <summary>
        /// Runs once, after every test of the class has finished, because xUnit owns this object as
        /// a class fixture.
        /// </summary>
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
            // Passing a folder lets a second Device reopen the same app data, which is how SignUp
            // restarts the app; otherwise each device gets a new empty folder.
            DataDir = dataDir ?? Path.Combine(Path.GetTempPath(), "navigater-app-" + Guid.NewGuid().ToString("N"));
            // The host assembly is run through dotnet, with its path quoted so that spaces
            // survive. Both streams are redirected so that Do can drive it, and redirection needs
            // UseShellExecute set to false.
            var start = new ProcessStartInfo("dotnet", "\"" + typeof(AndroidHost.Phone).Assembly.Location + "\"")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            // The host takes its data folder from this variable, so each device process keeps its
            // files apart.
            start.Environment["NAVIGATER_DATA_DIR"] = DataDir;
            process = Process.Start(start);
            // An empty command reads the first screen, so Screen holds the start page before a
            // test sends anything.
            Screen = Do("");
        }

        public string Screen { get; private set; }

        // A value in the app's secure storage (a file on this host), set while the app runs.
        public void SetSecureStorage(string key, string value)
        {
            // Read, change, write: the existing keys are kept and only this key is added or
            // replaced. The app sees the value only when it next reads the file, as after the
            // resume in the sleep test.
            var file = Path.Combine(DataDir, "securestorage.json");
            var values = File.Exists(file) ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();
            values[key] = value;
            File.WriteAllText(file, JsonConvert.SerializeObject(values));
        }

        // Runs one command and returns what the host printed until the screen after it.
        public string Do(string command)
        {
            // Every command is followed by "?", whose reply starts with a line beginning
            // "commands:". That line marks the end of the command's output. Everything before it
            // becomes the result and Screen, and a null read when the host exits also ends the
            // loop.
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
            // Asks the host to quit and gives it 10 seconds; a host that is still running then is
            // killed, so a hung process cannot stall the test run.
            process.StandardInput.WriteLine("quit");
            if (!process.WaitForExit(10000))
                process.Kill();
        }
    }

    /// <summary>
    /// OtherViewsTests shares the "App" collection, and xUnit runs one collection's tests one at a
    /// time, so no two tests use port 5000 or the data-folder variable at once. IClassFixture gives
    /// every test here the same server.
    /// </summary>
    [Collection("App")]
    public class NavigaterTests : IClassFixture<LocalPelvomexApi>
    {
        readonly LocalPelvomexApi api;

        public NavigaterTests(LocalPelvomexApi api)
        {
            this.api = api;
        }

        // The local endpoint, chosen on the sign-up page with its hidden switch (the top icon tapped five times).
        static void ChooseLocalEndpoint(Device device)
        {
            // Create Account opens the sign-up page. Five taps on the first numbered element
            // reveal the endpoint switch, and the button is then pressed until the label shows the
            // local endpoint.
            device.Do("tap Create Account");
            for (var i = 0; i < 5; i++)
                device.Do("tap #1");
            while (!device.Screen.Contains("SwitchServiceEndpointLabel https://localhost:5000/api/v2/"))
                device.Do("tap SwitchServiceEndpointButton");
        }

        // The link in the last mail to this address, opened as in a browser; returns the page's text.
        string OpenMailLink(string email)
        {
            // Takes the last mail.log line containing the address and uses its last
            // space-separated word as the link. Last throws if the log has no such line.
            var link = File.ReadAllLines(Path.Combine(api.StoreDir, "mail.log")).Last(l => l.Contains(email)).Split(' ').Last();
            // Result blocks until the body is read. For a password-reset mail, the page text ends
            // with the new password, which the forgot-password test takes as its last word.
            using (var http = new HttpClient(new HttpClientHandler { ServerCertificateCustomValidationCallback = (m, c, ch, e) => true }))
                return http.GetStringAsync(link).Result;
        }

        // Create account (local endpoint chosen on the sign-up page), activate it, and start again.
        Device SignUp(string email)
        {
            string dataDir;
            // This first device only signs up. Dispose makes the host quit before the activation
            // link is opened, and a new Device on the same dataDir then restarts the app from its
            // saved state.
            using (var device = new Device())
            {
                dataDir = device.DataDir;
                ChooseLocalEndpoint(device);
                device.Do("type EmailInput.Input " + email);
                device.Do("type PasswordInput1.Input Secret123!");
                device.Do("type PasswordInput2.Input Secret123!");
                // Taps the second numbered element on the page, which the sign-up needs before
                // SignUpButton leads to ConfirmAccountPage.
                device.Do("tap #2");
                Assert.Contains("== ConfirmAccountPage", device.Do("tap SignUpButton"));
            }
            // The page text is discarded here; only the effect of opening the activation link is
            // needed.
            OpenMailLink(email);
            return new Device(dataDir);
        }

        Device SignedIn(string email)
        {
            // Signs in with the same password that SignUp typed, and expects the page that follows
            // a successful login.
            var device = SignUp(email);
            device.Do("tap Sign In");
            device.Do("type EmailInput.Input " + email);
            device.Do("type PasswordInput.Input Secret123!");
            Assert.Contains("== BeforeYouGetStartedPage", device.Do("tap LoginButton"));
            return device;
        }

        /// <summary>
        /// The visit is typed field by field. The letters "ONO" become "type #1 O", "type #2 N" and
        /// "type #3 O", and each birth-date digit goes to DateEntryGroup.Entry1, Entry2 and so on.
        /// No page is asserted after Setup Profile: callers check Screen for the care updates or an
        /// alert.
        /// </summary>
        internal Device SignedInWithVisit(string email, string birthDate = "12281980", string csn = "12345678", string letters = "ONO", string ssn = "1234")
        {
            var device = SignedIn(email);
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

        // Answers the two pages of the post-discharge survey from its start page and submits it.
        static string AnswerThePostDischargeSurvey(Device device)
        {
            // Taps one set of options on the first page and another on the second. The result is
            // the screen after Submit, so each caller can check where the survey ends: the goodbye
            // page or the thank-you page.
            Assert.Contains("== QuestionnairePage", device.Do("tap Start Questionnaire"));
            device.Do("tap #1");
            device.Do("tap #6");
            device.Do("tap Next");
            foreach (var option in new[] { "#1", "#6", "#11", "#16" })
                device.Do("tap " + option);
            return device.Do("tap Submit");
        }

        [Fact]
        public void SignUpSignInAndVisitLeadToThePatientsCareUpdates()
        {
            using (var device = SignedInWithVisit("care@example.com"))
            {
                // A fresh visit with the default data lands on the care updates, with the
                // admission text as its description.
                Assert.Contains("== CareUpdatesMainPage \"Care Updates\"", device.Screen);
                Assert.Contains("DescriptionLabel You will be admitted.", device.Screen);
            }
        }

        [Fact]
        public void AWrongBirthDateIsRefused()
        {
            // A birth date other than the default does not match the visit, and the alert appears
            // right after Setup Profile.
            using (var device = SignedInWithVisit("dob@example.com", "01011990"))
                Assert.Contains("== alert \"\" We cannot identify you with what you have provided.", device.Screen);
        }

        [Fact]
        public void EmptyAndShortCsnShowTheirErrors()
        {
            using (var device = SignedIn("csn@example.com"))
            {
                device.Do("tap I Understand");
                device.Do("tap Input Manually");
                // The empty CSN and the five-digit CSN each produce their own alert; OK closes the
                // first alert before the second try.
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
                // securestorage.json still exists after logout, but the token key is gone from it.
                Assert.DoesNotContain("pelvomex_user_token", File.ReadAllText(Path.Combine(device.DataDir, "securestorage.json")));
            }
        }

        [Fact]
        public void ResumeAfterADayAsleepWipesTheData()
        {
            using (var device = SignedInWithVisit("sleep@example.com"))
            {
                // The app is put to sleep first and the last-active time is moved 25 hours back
                // while it sleeps. Resume then reads the old time, which is more than a day ago,
                // and shows the message with the LogoutPage.
                device.Do("sleep");
                device.SetSecureStorage(NavigaterConstants.ApplicationProperty.LastActiveDateTime, DateTime.Now.AddHours(-25).ToString());
                Assert.Contains("There has been no activity for a a while", device.Do("resume"));
                Assert.Contains("== LogoutPage", device.Screen);
            }
        }

        [Fact]
        public void ACareJourneyAnswerSubmittedOnTheHostIsStoredByTheServer()
        {
            using (var device = SignedInWithVisit("journey@example.com"))
            {
                // Finds the numbered handle, such as "#3", of the card whose SubTitle line comes
                // two lines below its tap line.
                var item = Regex.Match(device.Screen, @"tap (#\d+) .*\s+.*\s+SubTitle Our ability to communicate").Groups[1].Value;
                var page = device.Do("tap " + item);
                Assert.Contains("== QuestionnairePage", page);
                // An ordinary account gets no Fill button; the super-user test relies on that
                // button.
                Assert.DoesNotContain("[Fill]", page);
                device.Do("tap #6");
                Assert.Contains("== FeedbackSubmittedPage", device.Do("tap Submit"));
            }
            // The store is read after the device is disposed, so the app has quit. Choosing option
            // #6 is expected to store the value "4" under the care-journey measurement name.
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
                // Card titles are printed in brackets after their numbered handle.
                var item = Regex.Match(device.Screen, @"tap (#\d+) \[Welcome to NAVIGATER\]").Groups[1].Value;
                var page = device.Do("tap " + item);
                Assert.Contains("== CareUpdatePage \"Welcome to NAVIGATER\"", page);
                Assert.Contains("You will find updates about your visit here.", page);
                Assert.Contains("Tap here to head to the glossary and learn more", page);
                // A link is tapped by its own text.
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
                // The Acronyms list shows acronym entries only: Troponin is listed and Nurse is
                // not.
                Assert.DoesNotContain("[Nurse]", page);
            }
        }

        [Fact]
        public void AnExpiredAccessCsnLeadsToAccessExpired()
        {
            using (var device = SignedIn("expired@example.com"))
            {
                device.Do("tap I Understand");
                device.Do("tap Input Manually");
                // This CSN is expected to lead to AccountAccessExpiredPage rather than the profile
                // page.
                device.Do("type CsnInput 55501234");
                Assert.Contains("== AccountAccessExpiredPage", device.Do("tap Verify"));
            }
        }

        [Fact]
        public void ThePostDischargeSurveyIsStoredAndTheGoodbyePageClosesToTheCareUpdates()
        {
            // A second visit, with a nine-digit CSN, four letters, another birth date and SSN.
            // This visit's care updates show the automatic sign-out notice and the "almost
            // complete" card.
            using (var device = SignedInWithVisit("survey@example.com", "03141975", "987654321", "AYMT", "5678"))
            {
                Assert.Contains("TitleLabel You will be automatically signed out at", device.Screen);
                Assert.Contains("== FeedbackMainPage", device.Do("tap Your visit is almost complete"));
                Assert.Contains("TitleLabel Goodbye", AnswerThePostDischargeSurvey(device));
                // LeftIcon closes the goodbye page and returns to the care updates.
                Assert.Contains("== CareUpdatesMainPage \"Care Updates\"", device.Do("tap LeftIcon"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            var user = store["Users"].First(u => (string)u["Email"] == "survey@example.com");
            // Only the prefix is checked, so any post-discharge answer stored for this user
            // passes.
            Assert.Contains(user.SelectTokens("Objects.assessments.*.measurements[*]"),
                m => ((string)m["name"]).StartsWith("NAVIGATERPOSTDISPOSURVEY"));
        }

        [Fact]
        public void FeedbackFromTheSideMenuEndsOnTheThankYouPage()
        {
            using (var device = SignedInWithVisit("feedback@example.com"))
            {
                device.Do("tap menu");
                Assert.Contains("== FeedbackMainPage", device.Do("tap Give Feedback"));
                // The same survey opened from the side menu ends on the thank-you page instead of
                // the goodbye page.
                Assert.Contains("== FeedbackSubmittedPage", AnswerThePostDischargeSurvey(device));
            }
        }

        [Fact]
        public void PrivacyPolicyAndContactUsOpenTheBrowserAndTheMailApp()
        {
            using (var device = SignedInWithVisit("privacy@example.com"))
            {
                device.Do("tap menu");
                Assert.Contains("== alert \"Privacy Policy\"", device.Do("tap Privacy Policy"));
                // The host prints a "Launcher: open" line instead of starting a browser or mail
                // app, so the target can be asserted from the screen.
                Assert.Contains("Launcher: open https://vendor.example/privacy-policy/", device.Do("tap Open Safari"));
                device.Do("tap menu");
                device.Do("tap Contact Us");
                Assert.Contains("Launcher: open mailto:support@helpdesk.example", device.Do("tap Open e-mail app"));
            }
        }

        [Fact]
        public void TheHereLinkAsksBeforeOpeningTheBrowserAndBackClosesItsPopup()
        {
            using (var device = SignedIn("here@example.com"))
            {
                // After SignedIn only, the app is on BeforeYouGetStartedPage. "back" closes the
                // popup and stays on that page, and "Open browser" then launches.
                Assert.Contains("== PelvomexDisplayAlert", device.Do("tap here"));
                var page = device.Do("back");
                Assert.DoesNotContain("== PelvomexDisplayAlert", page);
                Assert.Contains("== BeforeYouGetStartedPage", page);
                device.Do("tap here");
                Assert.Contains("Launcher: open ", device.Do("tap Open browser"));
            }
        }

        [Fact]
        public void ForgotPasswordMailsALinkThatSetsANewPassword()
        {
            using (var device = SignUp("reset@example.com"))
            {
                device.Do("tap Sign In");
                // Without an email address, the forgot-password link shows a validation alert;
                // with one, it mails the reset.
                Assert.Contains("Please enter a valid email address", device.Do("tap Forgot password?"));
                device.Do("tap OK");
                device.Do("type EmailInput.Input reset@example.com");
                Assert.Contains("An e-mail is sent to you with password reset instructions", device.Do("tap Forgot password?"));
                device.Do("tap OK");
                // The reset page's text ends with the new password, taken as its last word.
                var password = OpenMailLink("reset@example.com").Split(' ').Last();
                device.Do("type PasswordInput.Input " + password);
                Assert.Contains("== BeforeYouGetStartedPage", device.Do("tap LoginButton"));
            }
        }

        [Fact]
        public void QuickConnectWithAPatientIdCreatesThatPatientAndSignsIn()
        {
            using (var device = new Device())
            {
                ChooseLocalEndpoint(device);
                // No account exists here; Quick Connect lists the EvriRen option in brackets.
                Assert.Contains("tap [EvriRen]", device.Do("tap Quick Connect"));
                device.Do("tap EvriRen");
                device.Do("type PatientIdEntry 4455");
                // NAVIGATER's start after a sign-in: its sign-up (visit and profile) is not done, so it wipes and starts over.
                Assert.Contains("== TutorialPage", device.Do("tap Find"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            // The server must now hold a user with a credential for patient id 4455 and user_type
            // REMOTE.
            Assert.Contains(store["Users"], u => u.SelectTokens("Credentials[*].PatientId").Any(id => (string)id == "4455")
                && (string)u["Attributes"]["user_type"] == "REMOTE");
        }

        [Fact]
        public void ASuperUserDeletesTheAssessmentsAndEntersACodeFromTheDebugMenu()
        {
            // This account is expected to be a super user: the Fill button appears, and Function
            // reports SuperUser as already enabled.
            using (var device = SignedInWithVisit("admin@example.org"))
            {
                var item = Regex.Match(device.Screen, @"tap (#\d+) .*\s+.*\s+SubTitle Our ability to communicate").Groups[1].Value;
                device.Do("tap " + item);
                device.Do("tap Fill");
                Assert.Contains("== FeedbackSubmittedPage", device.Do("tap Submit"));
                System.Threading.Thread.Sleep(1500); // the thank-you page closes itself after 1.2 s
                device.Do("tap menu");
                Assert.Contains("[Delete All Assessments] [Function]", device.Do("tap DEBUG"));
                // The count in parentheses is 1: only the assessment submitted just before exists.
                Assert.Contains("This will delete first 200 assessments (1)", device.Do("tap Delete All Assessments"));
                device.Do("tap Yes");
                device.Do("tap menu");
                device.Do("tap DEBUG");
                device.Do("tap Function");
                // Saving the code page with its entry left empty gives the "already enabled"
                // message; the code NOPE is refused below.
                Assert.Contains("SuperUser is already enabled", device.Do("tap SaveButton"));
                device.Do("tap OK");
                device.Do("tap menu");
                device.Do("tap DEBUG");
                device.Do("tap Function");
                device.Do("type Entry NOPE");
                Assert.Contains("This code is not valid", device.Do("tap SaveButton"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            // After Yes, the user has no assessments left on the server.
            Assert.Empty(store["Users"].First(u => (string)u["Email"] == "admin@example.org").SelectTokens("Objects.assessments.*"));
        }

        [Fact]
        public void OpenAnsweredAndSentALegacyQuestionnaireMailsItsReport()
        {
            using (var device = SignedInWithVisit("open@example.com"))
            {
                // "open questionnaire" is a host command that opens a questionnaire by its code.
                Assert.Contains("Happiness/Sadness Assessment", device.Do("open questionnaire PHQ2"));
                device.Do("tap This section will ask some questions relating to your happiness and sadness.");
                device.Do("tap #1");
                device.Do("tap #5");
                // Next needs an email address in settings. AddButton, SaveButton and CloseButton
                // add one, and Send then shows the Done button.
                Assert.Contains("You should add an email address in settings first", device.Do("tap Next"));
                device.Do("tap OK");
                device.Do("tap AddButton");
                device.Do("tap SaveButton");
                device.Do("tap CloseButton");
                Assert.Contains("HumanLayer.doneButton [Done]", device.Do("tap Send"));
            }
            // The report mail is logged by the server as a line naming the recipient and the
            // report.
            Assert.Contains(File.ReadAllLines(Path.Combine(api.StoreDir, "mail.log")), l => l.Contains("to open@example.com: PHQ-2 Report"));
        }

        [Fact]
        public void MyClinicsPageAddsAndRemovesAClinic()
        {
            using (var device = SignedInWithVisit("clinics@example.com"))
            {
                device.Do("open MyClinicsPage");
                device.Do("tap Add");
                device.Do("tap EvriRen");
                device.Do("type PatientIdEntry 7788");
                // Finding patient 7788 adds a generic EvriRen credential shown as Connected.
                Assert.Contains("tap [EvriRenGenericCredentials] Status: Connected", device.Do("tap Find"));
                device.Do("tap EvriRenGenericCredentials");
                // PositiveButton confirms the removal, and the clinic leaves the list.
                Assert.DoesNotContain("EvriRenGenericCredentials", device.Do("tap PositiveButton"));
            }
            var store = Newtonsoft.Json.Linq.JObject.Parse(File.ReadAllText(Path.Combine(api.StoreDir, "store.json")));
            // Removing the clinic also removes the credential on the server, leaving the user's
            // Credentials empty.
            Assert.Empty(store["Users"].First(u => (string)u["Email"] == "clinics@example.com")["Credentials"]);
        }
    }
}
