/*
 * Exercises the app's Xamarin.Forms views: the eight-box date entry, the sign-in and sign-up
 * pages, the questionnaire page and the factory that builds a view for each question type. The
 * constructor runs before each test. It points the data directory at a fresh temp folder, builds
 * an Application with the shared resources and registers fakes in DependencyService and Utils.App.
 * Dispose puts back the static endpoint provider and the real login helper. Tests work a page
 * through its named XAML elements and fire taps through the gesture recognizers. The private Next
 * handler is reached by reflection. Small nested question handlers supply the surveys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using GetUserTokenErrors = Pelvomex.Shared.Enums.GetUserTokenErrors;
using Realms;
using Xamarin.Forms;
using Xunit;
using ZalriNor;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Models.Other;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers;
using ZalriNor.Resources;
using ZalriNor.Services.Login;
using ZalriNor.Services.Pelvomex;
using ZalriNor.Surveys;
using ZalriNor.ViewModels;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;
using ZalriNor.Views.Core.Components;
using ZalriNor.Views.Core.Components.Questions;
using ZalriNor.Views.Core.Login;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// xUnit does not run tests of one collection in parallel. That matters here because every test
    /// changes shared static state: Application.Current, DependencyService, the current culture and
    /// PelvomexService.EndpointAddressProvider.
    /// </summary>
    [Collection("App")]
    public class ViewsCoreTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test gets a fresh fake and a
        /// LoggedIn task that is not yet completed.
        /// </summary>
        readonly FakeLoginHelper _login = new FakeLoginHelper();
        /// <summary>
        /// Captured before any test replaces the static provider, so Dispose can restore it.
        /// </summary>
        readonly EndpointAddressProvider _endpoints = PelvomexService.EndpointAddressProvider;

        public ViewsCoreTests()
        {
            // A new GUID per instance gives each test a directory that no earlier test has written
            // to, for whatever reads this variable.
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(Path.GetTempPath(), "navigater-views-" + Guid.NewGuid().ToString("N")));
            // Forms must be initialised before any page or view below is constructed.
            Forms.Init(null, null);
            var app = new Application();
            // The shared resource dictionary is merged before Application.Current is set, so pages
            // built later find the application's resources in place.
            app.Resources.MergedDictionaries.Add(new SharedXamlResources());
            Application.Current = app;
            // SignInPage reaches the login helper through DependencyService, so the fake receives
            // the login and endpoint calls that the tests check.
            DependencyService.RegisterSingleton<ILoginHelper>(_login);
            // DependencyService registrations outlive the test instance, so the keyboard fake is
            // added only on the first run.
            if (DependencyService.Get<IKeyboardHelper>() == null)
                DependencyService.RegisterSingleton<IKeyboardHelper>(new FakeKeyboard());
            // In FakeApp, GetAttribute returns the default, RealmWrite runs its action at once and
            // GetRealm gives null.
            Utils.App = new FakeApp();
        }

        public void Dispose()
        {
            PelvomexService.EndpointAddressProvider = _endpoints;
            // Puts the real helper type back so later test classes do not see this instance's
            // fake.
            DependencyService.Register<ILoginHelper, PelvomexServiceLoginHelper>();
        }

        /// <summary>
        /// Single throws unless the named view has exactly one tap recognizer. SendTapped runs the
        /// handler synchronously, with the view as sender.
        /// </summary>
        static void Tap(Page page, string name) =>
            page.FindByName<View>(name).GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(page.FindByName<View>(name));

        /// <summary>
        /// Fills Entry1 to Entry8 with one character each and leaves any box past the end of the
        /// string empty. For example, "0307" fills the month and day boxes and leaves the four year
        /// boxes blank.
        /// </summary>
        static DateEntryGroup DateGroup(string digits)
        {
            var group = new DateEntryGroup();
            for (var i = 0; i < 8; i++)
                group.FindByName<Entry>("Entry" + (i + 1)).Text = i < digits.Length ? digits[i].ToString() : "";
            return group;
        }

        [Fact]
        public void DateEntryGroupAssemblesTheDateFromItsEightBoxes()
        {
            // "03072024" gives 7 March 2024, so the boxes hold month, day and then year
            // (MMDDYYYY).
            Assert.Equal(new DateTime(2024, 3, 7), DateGroup("03072024").Date);
        }

        /// <summary>
        /// Each row breaks one part: month 13, day 42, year 3024, and then 30 February, where every
        /// part is in range but the date does not exist.
        /// </summary>
        [Theory]
        [InlineData("13072024", nameof(SharedMessages.PleaseEnterValidMonth))]
        [InlineData("03422024", nameof(SharedMessages.PleaseEnterValidDay))]
        [InlineData("03073024", nameof(SharedMessages.PleaseEnterValidYear))]
        [InlineData("02302024", nameof(SharedMessages.PleaseEnterValidDate))]
        public void DateEntryGroupRejectsAnInvalidDateWithTheMatchingWarning(string digits, string warning)
        {
            var group = DateGroup(digits);

            Assert.Null(group.Date);
            // The warning is fetched by property name from the static SharedMessages property, so
            // the test compares against the resource text in whatever language is active.
            Assert.Equal(typeof(SharedMessages).GetProperty(warning).GetValue(null), group.WarningMessage);
        }

        /// <summary>
        /// ar-SA defaults to the Um Al-Qura calendar and th-TH to the Thai Buddhist calendar, whose
        /// year is 543 ahead. Parsing the boxes through the culture's calendar would give a
        /// different DateTime.
        /// </summary>
        [Theory]
        [InlineData("ar-SA")]
        [InlineData("th-TH")]
        public void DateEntryGroupReadsTheSameDateWhateverTheDeviceCalendar(string culture)
        {
            var old = System.Globalization.CultureInfo.CurrentCulture;
            System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo(culture);
            try
            {
                var group = DateGroup("03072024");

                Assert.Equal(new DateTime(2024, 3, 7), group.Date);
                // Reading the boxes back checks that reading Date did not rewrite them in the
                // local calendar. The second Date read confirms the value is still stable.
                Assert.Equal("03072024", string.Concat(Enumerable.Range(1, 8).Select(i => group.FindByName<Entry>("Entry" + i).Text)));
                Assert.Equal(new DateTime(2024, 3, 7), group.Date);
            }
            finally
            {
                // The culture is per-thread state, so it is restored in finally even when an
                // assertion fails.
                System.Globalization.CultureInfo.CurrentCulture = old;
            }
        }

        [Fact]
        public void DateEntryGroupShowsASetDateAndClearsIt()
        {
            // Setting Date fills the boxes. 31 December 1999 appears as "12311999" in the same
            // MMDDYYYY order.
            var group = new DateEntryGroup { Date = new DateTime(1999, 12, 31) };

            Assert.Equal("12311999", string.Concat(Enumerable.Range(1, 8).Select(i => group.FindByName<Entry>("Entry" + i).Text)));
            Assert.True(group.AllEntriesAreComplete());

            // After clearing, every box is empty and Date reads null rather than a default date.
            group.ClearEntries();

            Assert.True(group.AllEntriesAreEmpty());
            Assert.Null(group.Date);
        }

        /// <summary>
        /// The first three rows each fail one rule: a malformed email, a weak password, or
        /// passwords that differ. The last row has valid fields but the terms box is unchecked.
        /// </summary>
        [Theory]
        [InlineData("not-an-email", "Secret1!", "Secret1!", true)]
        [InlineData("a@b.example", "weakpass", "weakpass", true)]
        [InlineData("a@b.example", "Secret1!", "Secret2!", true)]
        [InlineData("a@b.example", "Secret1!", "Secret1!", false)]
        public void SignUpRefusesBadInput(string email, string pass1, string pass2, bool agreed)
        {
            var page = new SignUpPage(null);
            page.FindByName<PelvomexEntry>("EmailInput").Text = email;
            page.FindByName<PelvomexEntry>("PasswordInput1").Text = pass1;
            page.FindByName<PelvomexEntry>("PasswordInput2").Text = pass2;
            page.FindByName<CheckBox>("AgreeCheckbox").IsChecked = agreed;

            // Validation is called directly, so no tap or network path is involved.
            Assert.False(page.InputsAreOk());
        }

        [Fact]
        public void SignUpAcceptsGoodInput()
        {
            var page = new SignUpPage(null);
            page.FindByName<PelvomexEntry>("EmailInput").Text = "a@b.example";
            page.FindByName<PelvomexEntry>("PasswordInput1").Text = "Secret1!";
            page.FindByName<PelvomexEntry>("PasswordInput2").Text = "Secret1!";
            page.FindByName<CheckBox>("AgreeCheckbox").IsChecked = true;

            Assert.True(page.InputsAreOk());
        }

        /// <summary>
        /// These rows show that the email must be well formed and that a four-character password is
        /// refused while a five-character one is sent.
        /// </summary>
        [Theory]
        [InlineData("not-an-email", "secret", false)]
        [InlineData("a@b.example", "1234", false)]
        [InlineData("a@b.example", "12345", true)]
        public async Task SignInSendsOnlyCheckedInputToTheLoginHelper(string email, string pass, bool sent)
        {
            var page = new SignInPage(null);
            page.FindByName<PelvomexEntry>("EmailInput").Text = email;
            page.FindByName<PelvomexEntry>("PasswordInput").Text = pass;

            Tap(page, "LoginButton");
            // The wait is up to five seconds when a login is expected and only 300 ms when none
            // is. Timing out is not itself a failure; the assertion below decides.
            await Task.WhenAny(_login.LoggedIn.Task, Task.Delay(sent ? 5000 : 300));

            // When no login is expected, both sides are the default tuple (null, null), so any
            // recorded call makes the test fail.
            Assert.Equal(sent ? (email, pass) : default, _login.LoggedIn.Task.IsCompleted ? _login.LoggedIn.Task.Result : default);
        }

        [Fact]
        public void SignInEndpointSwitchesCycleTheServiceAndAuthEndpoints()
        {
            // The three service addresses are given in order, and the first one is what a new page
            // shows.
            PelvomexService.EndpointAddressProvider = new EndpointAddressProvider("https://p.example/", "https://t.example/", "https://l.example/");
            var page = new SignInPage(null);
            var service = page.FindByName<Label>("SwitchServiceEndpointLabel");
            var auth = page.FindByName<Label>("SwitchAuthEndpointLabel");
            Assert.Equal("https://p.example/", service.Text);
            // The auth label shows the fake's GetEndpointAddress result, "auth-" followed by its
            // counter, which starts at 0.
            Assert.Equal("auth-0", auth.Text);

            Tap(page, "SwitchServiceEndpointButton");
            Assert.Equal("https://t.example/", service.Text);
            // Three taps move the address p → t → l → p, so the cycle wraps after the last
            // address.
            Tap(page, "SwitchServiceEndpointButton");
            Tap(page, "SwitchServiceEndpointButton");
            Assert.Equal("https://p.example/", service.Text);

            Tap(page, "SwitchAuthEndpointButton");
            // Each auth tap calls SwitchEnvironment, which increments the counter and shows
            // "auth-1".
            Assert.Equal("auth-1", auth.Text);
        }

        [Fact]
        public void SignUpEndpointSwitchIsStoredForTheNextPage()
        {
            PelvomexService.EndpointAddressProvider = new EndpointAddressProvider("https://p.example/", "https://t.example/", "https://l.example/");
            Tap(new SignUpPage(null), "SwitchServiceEndpointButton");

            // A second page shows the switched address, so the choice outlives the page that made
            // it. Dispose restores the static provider afterwards.
            Assert.Equal("https://t.example/", new SignUpPage(null).FindByName<Label>("SwitchServiceEndpointLabel").Text);
        }

        [Fact]
        public void QuestionnaireNextWaitsForEveryRequiredAnswer()
        {
            var nextCalls = 0;
            // The closure increments the local counter each time the view model's
            // NextButtonCallback runs.
            var page = new TestQuestionnairePage(nextCalls: () => nextCalls++);
            var views = page.QuestionViews;
            Assert.Equal(2, views.Count);
            // While any required answer is missing, the Next button keeps the placeholder colour.
            Assert.Equal(UI.PlaceholderColor, page.ViewModel.NextButtonBackgroundColor);

            page.Next();
            Assert.Equal(0, nextCalls);

            views[0].FillRandom("1");
            page.Next();
            Assert.Equal(0, nextCalls);

            views[1].FillRandom("0");
            Assert.True(views.All(v => v.IsValid()));
            // Two taps after both answers are valid must produce exactly one callback, which the
            // count of 1 below enforces.
            page.Next();
            page.Next();
            Assert.Equal(1, nextCalls);
        }

        [Fact]
        public void QuestionnaireUpdatesTheNextButtonColourOnceAllAreAnswered()
        {
            var page = new TestQuestionnairePage(() => { });
            page.QuestionViews[0].FillRandom("1");
            Assert.Equal(UI.PlaceholderColor, page.ViewModel.NextButtonBackgroundColor);

            page.QuestionViews[1].FillRandom("1");
            // The colour is recalculated only when this callback runs. The test calls it directly
            // after answering the last question.
            page.QuestionViews[1].ViewModel.UpdateNextButtonColorCallback();

            Assert.Equal(UI.PelvomexBlue, page.ViewModel.NextButtonBackgroundColor);
        }

        [Fact]
        public void QuestionnaireBackScrollsToThePreviousQuestionOnly()
        {
            var page = new TestQuestionnairePage(() => { });
            var scrolledTo = new List<Element>();
            ((IScrollViewController)page.FindByName<ScrollView>("QuestionScrollViewContainer")).ScrollToRequested += (s, e) => scrolledTo.Add(e.Element);
            var views = page.QuestionViews;

            // Up on the first question has no earlier question to scroll to, and up on the second
            // scrolls to the first. The recorded list therefore holds only the first view.
            views[0].ViewModel.UpButtonCallback(views[0].ViewModel);
            views[1].ViewModel.UpButtonCallback(views[1].ViewModel);

            Assert.Equal(new Element[] { views[0] }, scrolledTo);
        }

        [Fact]
        public void QuestionnaireShowsAQuestionDisabledAtBuildOnceAnAnswerEnablesIt()
        {
            var survey = new PelvomexSurvey();
            var page = new QuestionnairePage(new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = new PelvomexForm(AssessmentName.DHI, survey, new DependentQuestionHandler()),
                NextButtonCallback = _ => { },
            });
            // Cast requires every child of the stack to be a question view; any other child would
            // throw.
            var views = page.FindByName<StackLayout>("QuestionListStackLayout").Children.Cast<PelvomexBaseQuestionView>().ToList();
            // Only Q1 is enabled at first, because DependentQuestionHandler builds Q2 with Enabled
            // set to false.
            Assert.Equal(new[] { "Q1" }, views.Where(v => v.ViewModel.Enabled).Select(v => v.ViewModel.Question.Id));

            views[0].FillRandom("1");
            // This callback runs the handler's QuestionAnswered, which enables Q2 now that Q1
            // holds "1".
            views[0].ViewModel.DoEnableDisableOperationCallback();

            Assert.Equal(new[] { "Q1", "Q2" }, views.Where(v => v.ViewModel.Enabled).Select(v => v.ViewModel.Question.Id));
        }

        [Fact]
        public void EveryQuestionTypeRendersAQuestionView()
        {
            var survey = new PelvomexSurvey();
            var form = new PelvomexForm(AssessmentName.DHI, survey, new TwoQuestionHandler());

            // Covers every QuestionType value. MULTI_SELECT is built from a list of sub-questions
            // because it needs choices; the other types are built from the type alone.
            foreach (QuestionType type in Enum.GetValues(typeof(QuestionType)))
            {
                var question = type == QuestionType.MULTI_SELECT
                    ? new PelvomexQuestion("Q", new MultipleChoiceList().Add(new PelvomexQuestion("Q_A", "A")).Add(new PelvomexQuestion("Q_B", "B")))
                    : new PelvomexQuestion("Q", type);
                // Every question gets answer values 0 "No" and 1 "Yes", so choice-based types have
                // options to render.
                question.AnswerValueList.Add(new ValuePair(0).AddText(LANG.EN, "No")).Add(new ValuePair(1).AddText(LANG.EN, "Yes"));

                var view = PelvomexQuestionViewFactory.Create(PelvomexQuestionViewModelFactory.Create(question, form, survey));

                Assert.True(view != null, type.ToString());
                // A freshly built view with no answer must report itself as not valid, for every
                // type.
                Assert.False(view.IsValid(), type.ToString());
            }
        }

        [Fact]
        public void AddressQuestionKeepsAStoredNaAnswerWhenReopened()
        {
            var survey = new PelvomexSurvey();
            var form = new PelvomexForm(AssessmentName.DHI, survey, new TwoQuestionHandler());
            // After UM calls for Q and Q_LINE1 with "N/A", building the address view must leave
            // MeVa for Q still returning "N/A".
            form.Assessment.UM("Q", "N/A");
            form.Assessment.UM("Q_LINE1", "N/A");

            PelvomexQuestionViewFactory.Create(PelvomexQuestionViewModelFactory.Create(new PelvomexQuestion("Q", QuestionType.ADDRESS), form, survey));

            Assert.Equal("N/A", form.Assessment.MeVa("Q", ""));
        }

        [Theory]
        [InlineData(QuestionType.DATE, null, "Please enter a valid entry")]
        [InlineData(QuestionType.DATE, "2021-03-01", "No dates after 2020")]
        [InlineData(QuestionType.MONTHYEAR, null, "Please enter a valid entry")]
        [InlineData(QuestionType.MONTHYEAR, "2021-03-01", "No dates after 2020")]
        public void DateQuestionsShowWhyAMandatoryDateIsRefused(QuestionType type, string date, string warning)
        {
            var survey = new PelvomexSurvey();
            // RejectingHandler refuses every answer with one fixed message, so any date entered is
            // refused for the handler's reason.
            var form = new PelvomexForm(AssessmentName.DHI, survey, new RejectingHandler());
            var question = new PelvomexQuestion("Q", type);
            question.Options.Mandatory = true;
            var view = PelvomexQuestionViewFactory.Create(PelvomexQuestionViewModelFactory.Create(question, form, survey));
            // The interaction flag is set so that ShowNecessaryWarning shows the label even though
            // the user never typed.
            view.ViewModel.UserHasInteractedWithTheQuestion = true;
            // With no date, the generic "valid entry" text appears. When a date is entered, the
            // handler's own message replaces it.
            if (date != null)
                view.FillRandom(date);

            Assert.False(view.IsValid());
            view.ShowNecessaryWarning();

            Assert.True(view.FindByName<Label>("WarningLabel").IsVisible);
            Assert.Equal(warning, view.FindByName<Label>("WarningLabel").Text);
        }

        [Fact]
        public void WeightQuestionKeepsASavedKilogramUnitWhenSavedAgain()
        {
            var survey = new PelvomexSurvey();
            var form = new PelvomexForm(AssessmentName.DHI, survey, new TwoQuestionHandler());
            // The saved measurement carries a weight_unit attribute of "kg", and that unit must
            // survive a re-save.
            form.Assessment.UM(new Measurement("Q", "70").SetAttribute("weight_unit", "kg"));

            var view = PelvomexQuestionViewFactory.Create(PelvomexQuestionViewModelFactory.Create(new PelvomexQuestion("Q", QuestionType.WEIGHT), form, survey));
            // Executing the done command saves the entry, and the value and the kg unit must both
            // still be there afterwards.
            view.Entry_DoneButtonTapped.Execute(null);

            Assert.Equal("70", form.Assessment.MeVa("Q", ""));
            Assert.Equal("kg", form.Assessment.Me("Q").AtVa("weight_unit"));
        }

        /// <summary>
        /// Wraps a QuestionnairePage built on TwoQuestionHandler and exposes its view model, its
        /// question views and its private Next handler.
        /// </summary>
        sealed class TestQuestionnairePage
        {
            public readonly QuestionnairePage Page;

            public TestQuestionnairePage(Action nextCalls)
            {
                var survey = new PelvomexSurvey();
                Page = new QuestionnairePage(new QuestionnairePageViewModel
                {
                    Survey = survey,
                    Form = new PelvomexForm(AssessmentName.DHI, survey, new TwoQuestionHandler()),
                    NextButtonCallback = _ => nextCalls(),
                });
            }

            /// <summary>
            /// BindingContext is the view model passed to the constructor, so this cast always
            /// matches.
            /// </summary>
            public QuestionnairePageViewModel ViewModel => (QuestionnairePageViewModel)Page.BindingContext;

            public List<PelvomexBaseQuestionView> QuestionViews =>
                Page.FindByName<StackLayout>("QuestionListStackLayout").Children.Cast<PelvomexBaseQuestionView>().ToList();

            public T FindByName<T>(string name) => Page.FindByName<T>(name);

            // The page's Next button is wired by its XAML to this handler.
            public void Next() => typeof(QuestionnairePage).GetMethod("NextButton_Tapped", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Page, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Two yes/no questions, both enabled and neither dependent on the other.
        /// </summary>
        sealed class TwoQuestionHandler : AbstractPelvomexQuestionHandler
        {
            public TwoQuestionHandler()
            {
                AddQuestion(new PelvomexQuestion("Q1", YesNo).AddText(LANG.EN, "First?"));
                AddQuestion(new PelvomexQuestion("Q2", YesNo).AddText(LANG.EN, "Second?"));
            }
        }

        sealed class RejectingHandler : AbstractPelvomexQuestionHandler
        {
            /// <summary>
            /// Returns the same refusal for every answer, whatever the question or value.
            /// </summary>
            public override string IsValidInput(Assessment assessment, string id, string answer) => "No dates after 2020";
        }

        // Q2 starts disabled and is shown once Q1 is answered "1".
        sealed class DependentQuestionHandler : AbstractPelvomexQuestionHandler
        {
            public DependentQuestionHandler()
            {
                AddQuestion(new PelvomexQuestion("Q1", YesNo).AddText(LANG.EN, "First?"));
                AddQuestion(new PelvomexQuestion("Q2", YesNo) { Enabled = false }.AddText(LANG.EN, "Second?"));
            }

            /// <summary>
            /// Q2 is enabled only when Q1 equals "1". When Q1 is unanswered, MeVa returns the ""
            /// default, so Q2 stays disabled, and a later change away from "1" disables it again.
            /// </summary>
            public override void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form) =>
                enableQuestion("Q2", form.Assessment.MeVa("Q1", "") == "1");
        }

        sealed class FakeLoginHelper : ILoginHelper
        {
            /// <summary>
            /// Counts environment switches. The pre-increment in SwitchEnvironment makes the first
            /// switch report "auth-1".
            /// </summary>
            int _environment;
            public TaskCompletionSource<(string, string)> LoggedIn = new TaskCompletionSource<(string, string)>();

            public Task<string> GetEndpointAddress() => Task.FromResult("auth-" + _environment);

            public Task<string> SwitchEnvironment() => Task.FromResult("auth-" + ++_environment);

            public Task<ServerResponse<PelvomexToken, GetUserTokenErrors>> Login(string username, string password)
            {
                // TrySetResult keeps the first credentials and does not throw if the page logs in
                // again.
                LoggedIn.TrySetResult((username, password));
                // Always answers with an InvalidCredentials error, so no token is ever produced.
                return Task.FromResult(new ServerResponse<PelvomexToken, GetUserTokenErrors>(GetUserTokenErrors.InvalidCredentials));
            }
        }

        sealed class FakeKeyboard : IKeyboardHelper
        {
            /// <summary>
            /// No-op, because there is no real keyboard in tests.
            /// </summary>
            public void HideKeyboard() { }
        }

        sealed class FakeApp : IPelvomexApplication
        {
            public void InitiateLoginProcess(bool pullAttributes) { }
            public void SaveUserToDatabase(User user) { }
            public string GetAttribute(string attributeName, string defaultValue) => defaultValue;
            public void SetAttribute(string name, string value) { }
            /// <summary>
            /// Runs the write action at once, with no Realm transaction.
            /// </summary>
            public void RealmWrite(Action a) => a();
            /// <summary>
            /// Returns null, so any code that uses the Realm here gets no database.
            /// </summary>
            public Realm GetRealm() => null;
            public void OpenSettingsPage() { }
        }
    }
}
