/*
 * Runs the app's own storage and start-up code in a new temporary data folder per test, set
 * through NAVIGATER_DATA_DIR. Restart clears RealmHelper's cached configuration, the static table
 * of open Realms and the signed-in user, so the next call behaves like a cold start. Tests seed a
 * user and SecureStorage flags, call Restart, then call Phone.Start to see which page start-up
 * chooses. Dispose clears the same static state, so the next test in the App collection starts
 * from nothing.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AndroidHost;
using LANTEMEX.Views;
using NAVIGATER.Resources;
using NAVIGATER.Views;
using Realms;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xunit;
using ZalriNor.Models.Realm;
using ZalriNor.Views.Core.Components;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// The app's own code over the Realm, SecureStorage and popup stand-ins, in a fresh data folder per test.
    /// </summary>
    [Collection("App")]
    public class StandInUseTests : IDisposable
    {
        /// <summary>
        /// The SecureStorage entry holding the Realm encryption key; the wipe test reads it before
        /// and after to show that a new key was made.
        /// </summary>
        const string RealmKeyName = "com.pelvomex.navigater.RealmEncryptionKey";
        readonly string dataDir = Path.Combine(Path.GetTempPath(), "navigater-standin-" + Guid.NewGuid().ToString("N"));

        public StandInUseTests()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", dataDir);
            Restart();
        }

        public void Dispose() => Restart();

        // What a process exit forgets: RealmHelper's configuration (with its key), the open Realms and the current user.
        static void Restart()
        {
            // Both fields are private statics reached by reflection, so renaming either of them
            // makes GetField return null and this line throw.
            typeof(RealmHelper).GetField("_config", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            ((IDictionary)typeof(Realm).GetField("Open", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            User.SI = null;
        }

        static Task SignedInUser(string signupCompleted)
        {
            RealmHelper.SaveUserToDatabase(new User { Email = "patient@example.com", Pass = "hash" });
            return SecureStorage.SetAsync("signup_completed", signupCompleted);
        }

        [Fact]
        public void AttributesSurviveARestart()
        {
            RealmHelper.SaveAttribute("navigater_csn_number", "1234567");
            // Saving the same name twice must overwrite, which the Single check below confirms;
            // the call nested inside Write checks that saving also works inside an open write
            // transaction.
            RealmHelper.SaveAttribute("navigater_csn_number", "7654321");
            RealmHelper.GetInstance().Write(() => RealmHelper.SaveAttribute("in_write", "yes"));

            Restart();
            // Init after Restart reopens the file through a freshly built configuration, as a new
            // process would.
            RealmHelper.Init();

            Assert.Equal("7654321", RealmHelper.GetAttribute("navigater_csn_number", ""));
            Assert.Equal("yes", RealmHelper.GetAttribute("in_write", ""));
            Assert.Equal("none", RealmHelper.GetAttribute("missing", "none"));
            Assert.Single(RealmHelper.GetInstance().All<UserAttribute>().ToList(), a => a.Name == "navigater_csn_number");
        }

        [Fact]
        public async Task StartAfterTheRealmKeyWasWipedDropsTheOldFileAndShowsTheTutorial()
        {
            await SignedInUser("true");
            RealmHelper.SaveAttribute("navigater_csn_number", "1234567");
            var oldKey = await SecureStorage.GetAsync(RealmKeyName);
            // Removing every SecureStorage entry loses the Realm key, so the existing file cannot
            // be read with the key it was written with.
            SecureStorage.RemoveAll();

            Restart();
            Phone.Start();

            Assert.IsType<TutorialPage>(Phone.Page);
            Assert.Null(User.SI);
            Assert.Equal("", RealmHelper.GetAttribute("navigater_csn_number", ""));
            var newKey = await SecureStorage.GetAsync(RealmKeyName);
            Assert.NotNull(newKey);
            Assert.NotEqual(oldKey, newKey);
            // Only a start that found no user (the old file dropped, not wiped by Utils.WipeData) writes "false".
            Assert.Equal("false", await SecureStorage.GetAsync("signup_completed"));
        }

        [Fact]
        public async Task StartADayAfterThePatientLeftWipesTheUserAndShowsTheDispositionMessage()
        {
            await SignedInUser("true");
            // Twenty-five hours back puts the departure more than a day ago, the case the test
            // name describes.
            await SecureStorage.SetAsync(NavigaterConstants.ApplicationProperty.PatientGoneMessageDateTime, DateTime.Now.AddHours(-25).ToString());

            Restart();
            Phone.Start();

            Assert.IsType<LogoutPage>(Phone.Page);
            Assert.Contains(DisplayMessages.DataWipeProtocol_DispositionMessage, Phone.Screen());
            Assert.Null(User.SI);
            Assert.Empty(RealmHelper.GetInstance().All<User>());
            Assert.Null(await SecureStorage.GetAsync(NavigaterConstants.ApplicationProperty.PatientGoneMessageDateTime));
        }

        [Fact]
        public async Task StartWithAnUnfinishedSignupWipesTheUserAndShowsTheTutorial()
        {
            await SignedInUser("false");

            Restart();
            Phone.Start();

            Assert.IsType<TutorialPage>(Phone.Page);
            Assert.Null(User.SI);
            Assert.Empty(RealmHelper.GetInstance().All<User>());
        }

        [Fact]
        public void AlertPopupAnswersItsCallbackAndLeavesTheStack()
        {
            Phone.Start();
            bool? answer = null;

            PelvomexDisplayAlert.Show("Leave?", "You will open a browser.", "Stay", "Go", callback: ok => answer = ok);
            Phone.Do("");
            Assert.IsType<PelvomexDisplayAlert>(PopupNavigation.Instance.PopupStack.Single());

            // Go is the second button; the callback receiving true shows that it counts as the
            // accepting answer.
            Phone.Do("tap Go");

            Assert.True(answer);
            Assert.Empty(PopupNavigation.Instance.PopupStack);
        }
    }
}
