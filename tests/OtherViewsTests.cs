/*
 * Tests views and score rules in-process, without the host. The constructor gives each test a new
 * data folder and a Forms Application with the shared resources, and replaces Utils.App with
 * FakeApp. It also subscribes to the alert message, so every alert's message lands in _alerts and
 * the alert is answered with _answer. Helpers tap gestures, run toolbar commands and find named
 * elements, and Saved collects an assessment's measurements under a name prefix for comparison.
 * xUnit makes a new instance per test, so Dispose unsubscribes and an old instance stops
 * collecting alerts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Realms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using ZalriNor;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Models.Allergy;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.Resources;
using ZalriNor.QuestionHandlers;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Surveys;
using ZalriNor.Views.Allergies;
using ZalriNor.Views.Core;
using ZalriNor.Views.IntakeSurgeries;
using ZalriNor.Views.IntakeSurgeries2;
using ZalriNor.Views.PhoneVerification;
using ZalriNor.Views.Questions;

namespace NAVIGATER.Tests
{
    [Collection("App")]
    public class OtherViewsTests : IDisposable
    {
        readonly List<string> _alerts = new List<string>();
        /// <summary>
        /// Every alert is answered with this value. A test sets it to false to decline a
        /// confirmation and back to true to accept.
        /// </summary>
        bool _answer = true;

        public OtherViewsTests()
        {
            // Set before any app code runs, so each test instance uses its own empty data folder.
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(Path.GetTempPath(), "navigater-other-" + Guid.NewGuid().ToString("N")));
            Forms.Init(null, null);
            var app = new Application();
            app.Resources.MergedDictionaries.Add(new SharedXamlResources());
            Application.Current = app;
            // FakeApp returns each attribute's default, runs RealmWrite actions at once and
            // ignores the other calls.
            Utils.App = new FakeApp();
            User.SI = new User { Email = "patient@example.test" };
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (_, a) =>
            {
                _alerts.Add(a.Message);
                // Completing the alert with _answer lets the page's awaited alert go on at once,
                // with no user.
                a.SetResult(_answer);
            });
        }

        public void Dispose() => MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);

        // What a renderer does on showing a page: alerts then reach the MessagingCenter.
        static T Shown<T>(T page) where T : Page
        {
            page.IsPlatformEnabled = true;
            return page;
        }

        /// <summary>
        /// Single throws unless the view has exactly one tap recognizer.
        /// </summary>
        static void Tap(View view) => view.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(view);

        /// <summary>
        /// Runs the toolbar item's command directly, as a tap would, with a null parameter.
        /// </summary>
        static void Toolbar(Page page, string text) => page.ToolbarItems.Single(t => t.Text == text).Command.Execute(null);

        static T Named<T>(Element page, string name) where T : Element => page.FindByName<T>(name);

        static PelvomexForm Form(PelvomexSurvey survey) => new PelvomexForm(AssessmentName.DEFAULT, survey, new EmptyQuestionHandler());

        /// <summary>
        /// Keys are measurement names, so duplicate names would make ToDictionary throw; an empty
        /// result means nothing is stored under the prefix.
        /// </summary>
        static Dictionary<string, string> Saved(PelvomexForm form, string prefix) =>
            form.Assessment.Measurements.Where(m => m.Name.StartsWith(prefix)).ToDictionary(m => m.Name, m => m.Value);

        [Fact]
        public void AllergiesAreAddedRemovedAndSavedUnderThePrefix()
        {
            var survey = new PelvomexSurvey();
            var form = Form(survey);
            // A stale answer at index 2 exists before the page opens. After Next only ALG_0_NAME
            // remains, so saving rewrites the whole prefix.
            form.Assessment.UM("ALG_2_NAME", "stale");
            PelvomexSurvey next = null;
            var page = Shown(new AllergiesPage("ALG", survey, form, s => next = s));
            var list = Named<StackLayout>(page, "AnswerListView");
            // With no allergies the first toolbar item is the "no known allergies" choice; once
            // allergies are added it becomes "Next".
            Assert.Equal("I have no known allergies", page.ToolbarItems[0].Text);

            foreach (var name in new[] { "Penicillin", "Latex" })
            {
                Tap(Named<View>(page, "AddButton"));
                // The add page is shown as the current page of a NavigationPage on the modal
                // stack.
                var add = Shown((AddAllergyPage)((NavigationPage)page.Navigation.ModalStack.Last()).CurrentPage);
                Named<Entry>(add, "NameEntry").Text = name;
                Toolbar(add, "Save");
            }

            // After Penicillin and Latex are added, the list layout holds three children.
            Assert.Equal(3, list.Children.Count);
            Assert.Equal("Next", page.ToolbarItems[0].Text);

            // Removes the first allergy, Penicillin; one child remains, and it is Latex.
            Tap(Named<View>((AllergyItemView)list.Children[0], "RemoveButton"));
            Assert.Single(list.Children);
            Assert.Equal("Latex", Named<Label>((AllergyItemView)list.Children[0], "NameLabel").Text);

            Toolbar(page, "Next");
            Assert.Same(survey, next);
            // Latex is renumbered to index 0 and the stale index-2 entry is gone.
            Assert.Equal(new Dictionary<string, string> { ["ALG_0_NAME"] = "Latex" }, Saved(form, "ALG"));
        }

        [Fact]
        public void AnAllergyNeedsANameAndNoAllergiesNeedsConfirming()
        {
            Allergy saved = null;
            var add = Shown(new AddAllergyPage(a => saved = a));
            // With no name, Save does not call back and shows the required-information alert.
            Toolbar(add, "Save");
            Assert.Null(saved);
            Assert.Equal("Please enter all required information", _alerts.Single());

            var survey = new PelvomexSurvey();
            PelvomexSurvey next = null;
            var page = Shown(new AllergiesPage("ALG", survey, Form(survey), s => next = s));
            // Declining the confirmation leaves next null; accepting it calls back with the same
            // survey.
            _answer = false;
            Toolbar(page, "I have no known allergies");
            Assert.Null(next);
            _answer = true;
            Toolbar(page, "I have no known allergies");
            Assert.Same(survey, next);
        }

        [Fact]
        public void ConfirmingNoAllergiesClearsTheAllergiesSavedBefore()
        {
            var survey = new PelvomexSurvey();
            var form = Form(survey);
            form.Assessment.UM("ALG_0_NAME", "Penicillin");
            form.Assessment.UM("ALG_0_REACTION_0", "Rash");
            PelvomexSurvey next = null;
            var page = Shown(new AllergiesPage("ALG", survey, form, s => next = s));

            // _answer is still true, so the confirmation is accepted and every answer under ALG is
            // removed.
            Toolbar(page, "I have no known allergies");

            Assert.Same(survey, next);
            Assert.Empty(Saved(form, "ALG"));
        }

        [Fact]
        public void SurgeriesReplaceEarlierAnswersAndRemoveByReference()
        {
            var survey = new PelvomexSurvey { ShouldSkipVerifyInputs = true };
            var form = Form(survey);
            form.Assessment.UM("SURG_1_NAME", "old");
            var page = Shown(new SurgeriesPage("SURG", survey, form, _ => { }));
            var list = Named<StackLayout>(page, "AnswerListView");

            // The same surgery is added twice with different years. The first item shows as
            // "Appendectomy, 5/2001", and removing that item keeps the 2010 one, so removal goes
            // by item and not by name.
            foreach (var (name, year) in new[] { ("Appendectomy", "2001"), ("Appendectomy", "2010") })
            {
                Tap(Named<View>(page, "AddButton"));
                // This add page is pushed directly, not wrapped in a NavigationPage.
                var add = (AddSurgeryPage)page.Navigation.ModalStack.Last();
                Named<Entry>(add, "NameEntry").Text = name;
                Named<Entry>(add, "MonthEntry").Text = "5";
                Named<Entry>(add, "YearEntry").Text = year;
                Tap(Named<View>(add, "SaveButton"));
            }
            Assert.Equal("Appendectomy, 5/2001", Named<Label>((SurgeryItemView)list.Children[0], "NameLabel").Text);

            Tap(Named<View>((SurgeryItemView)list.Children[0], "RemoveButton"));
            Toolbar(page, "Next");
            // The old SURG_1 answer is replaced; only the remaining surgery is stored, at index 0.
            Assert.Equal(new Dictionary<string, string> { ["SURG_0_NAME"] = "Appendectomy", ["SURG_0_MONTH"] = "5", ["SURG_0_YEAR"] = "2010" }, Saved(form, "SURG"));
        }

        [Fact]
        public void SurgeriesPage2SearchesEditsByNameAndDeletes()
        {
            var survey = new PelvomexSurvey();
            var form = Form(survey);
            var stock = new List<Surgery> { new Surgery { Name = "Knee replacement" }, new Surgery { Name = "Hip replacement" }, new Surgery { Name = "Tonsillectomy" } };
            var prior = new List<PelvomexQuestion> { new PelvomexQuestion("Q_TONS", new AnswerValueList(QuestionType.LIST_VERTICAL)).AddText(LANG.EN, "Tonsillectomy") };
            var page = Shown(new SurgeriesPage2("S2", survey, stock, stock, prior, form, _ => { }));
            var search = Named<Entry>(page, "SearchEntry");
            var results = Named<ListView>(page, "searchResultsListView");

            search.Text = "re";
            // A two-letter search still lists all three stock surgeries. "REPL" keeps just the two
            // replacements, so case does not matter.
            Assert.Equal(3, ((IEnumerable<Surgery>)results.ItemsSource).Count());
            search.Text = "REPL";
            Assert.Equal(new[] { "Knee replacement", "Hip replacement" }, ((IEnumerable<Surgery>)results.ItemsSource).Select(s => s.Name));

            search.Text = "Knee replacement";
            Tap(Named<View>(page, "AddButton"));
            // Typing an exact name and pressing Add opens a new-surgery page, where Delete is
            // hidden.
            var add = Shown((AddSurgeryPage2)((NavigationPage)page.Navigation.ModalStack.Last()).CurrentPage);
            Assert.False(Named<Button>(add, "DeleteButton").IsVisible);
            Named<Entry>(add, "YearEntry").Text = "2019";
            Named<Entry>(add, "NoteEntry").Text = "left";
            Named<Button>(add, "SaveButton").SendClicked();

            // Saving clears the search text.
            Assert.Equal("", search.Text);
            var saved = Named<ListView>(page, "medicationListView");
            var groups = ((IEnumerable<SurgeryList>)saved.ItemsSource).ToList();
            // Saved surgeries are grouped under year headers: "2019" for the new knee surgery and
            // the no-year header for the prior tonsillectomy, compared in sorted order.
            Assert.Equal(new[] { "2019", SharedMessages.SurgeriesNullYear }.OrderBy(h => h), groups.Select(g => g.Header));

            // Selecting a saved item opens it for editing, where Cancel is hidden and Delete
            // removes it.
            saved.SelectedItem = groups.SelectMany(g => g).Single(x => x.Name == "Knee replacement");
            var edit = Shown((AddSurgeryPage2)((NavigationPage)page.Navigation.ModalStack.Last()).CurrentPage);
            Assert.False(Named<Button>(edit, "CancelButton").IsVisible);
            Named<Button>(edit, "DeleteButton").SendClicked();

            Named<Button>(page, "NextButton").SendClicked();
            // Only the prior answer is left. It is stored with empty month, year and notes and
            // with the question id it came from.
            Assert.Equal(new Dictionary<string, string> { ["S2_0_NAME"] = "Tonsillectomy", ["S2_0_MONTH"] = "", ["S2_0_YEAR"] = "", ["S2_0_NOTES"] = "", ["S2_0_QUESTIONID"] = "Q_TONS" }, Saved(form, "S2"));
        }

        [Fact]
        public void SurgeriesPage2ConfirmingNoSurgeriesClearsEarlierAnswers()
        {
            var survey = new PelvomexSurvey();
            var form = Form(survey);
            form.Assessment.UM("S2_0_NAME", "Tonsillectomy");
            PelvomexSurvey next = null;
            // Empty stock lists and no prior answers. Next then asks for confirmation, and because
            // _answer is true it clears the earlier S2 answer and calls back.
            var page = Shown(new SurgeriesPage2("S2", survey, new List<Surgery>(), new List<Surgery>(), null, form, s => next = s));

            Named<Button>(page, "NextButton").SendClicked();

            Assert.Equal("Please confirm you have no known surgeries", _alerts.Single());
            Assert.Same(survey, next);
            Assert.Empty(Saved(form, "S2"));
        }

        [Theory]
        [InlineData("", "Please enter the code")]
        [InlineData("12345", "Code must be 6 digits")]
        [InlineData("1234567", "Code must be 6 digits")]
        public void CodeVerificationChecksTheCodeBeforeSendingIt(string code, string alert)
        {
            var page = Shown(new CodeVerificationPage("+15555550100"));
            Named<Entry>(page, "CodeEntry").Text = code;
            // Completing the entry checks the code before anything is sent. An empty code gives
            // its own alert, and anything but six digits, such as 5 or 7, gives the length alert.
            Named<Entry>(page, "CodeEntry").SendCompleted();
            Assert.Equal(alert, _alerts.Single());
        }

        [Fact]
        public void CssrsAsksTheRestUnlessBothFirstAnswersAreNo()
        {
            var survey = new PelvomexSurvey();
            var page = new CssrsPage(survey);
            // The test sets answers on the survey's CSSRS form and then calls Answered, so the
            // page works out which questions are enabled.
            var form = survey.GetForm(AssessmentName.CSSRS);
            form.Assessment.UM("CSSRS1", "0");
            page.Answered();
            // With only the first answer given, 7 questions are enabled. When both first answers
            // are "0" only those two stay enabled and Next appears. Changing the second answer to
            // "1" enables CSSRS7 again.
            Assert.Equal(7, page.EnabledIds().Count());

            form.Assessment.UM("CSSRS2", "0");
            page.Answered();
            Assert.Equal(new[] { "CSSRS1", "CSSRS2" }, page.EnabledIds());
            Assert.Contains(page.ToolbarItems, t => t.Text == "Next");

            form.Assessment.UM("CSSRS2", "1");
            page.Answered();
            Assert.Contains("CSSRS7", page.EnabledIds());
        }

        // Opens the questions page from its home page, answers every question and shows it again,
        // which moves on by itself once all are answered.
        static PelvomexForm Complete(BaseAssessmentHomePage home, params string[] answers)
        {
            var nav = new NavigationPage(home);
            // Continuing from the home page, with this value and English, pushes the questions
            // page onto nav.
            home.Load.ContinueCallback("1234", LANG.EN);
            var questions = (QuestionnaireBasePage)nav.CurrentPage;
            // Reads the private instance field "Load" of QuestionnaireBasePage by reflection to
            // reach the current form; renaming that field breaks this helper.
            var form = ((QuestionnaireBasePageOptions)typeof(QuestionnaireBasePage).GetField("Load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(questions)).CurrentForm;
            for (var i = 0; i < answers.Length; i++)
                form.Assessment.UM(form.QuestionHandler.Questions[i].Id, answers[i]);
            // Showing the page again with every answer given moves on to the done page by itself.
            questions.SendAppearing();
            Assert.IsType<ZalriNor.Views.Core.DonePages.FormsDonePage>(nav.CurrentPage);
            return form;
        }

        [Fact]
        public void CageSavesItsScoreWhenTheQuestionsAreDone()
        {
            // Answers 1, 0, 1 and 1 give a CAGE score of 3.
            var form = Complete(new CageHomePage(), "1", "0", "1", "1");
            Assert.Equal("3", form.Assessment.AtVa("SCORE_CAGE", null));
        }

        [Fact]
        public void Dast10CountsYesToQuestionThreeAsRisk()
        {
            // The patient picks "Yes" on question 3 ("unable to stop") and "No" on every other.
            var questions = new Dast10QuestionHandler().Questions;
            // The "Yes" and "No" texts are turned into their stored values by the answer list, so
            // the test does not depend on the numeric codes. One risky answer gives a score of 1
            // and the range-1 entry.
            var form = Complete(new Dast10HomePage(), questions.Select((q, i) => q.AnswerValueList.GetValuePairValueByAnswerText(LANG.EN, i == 2 ? "Yes" : "No").ToString()).ToArray());
            Assert.Equal("1", form.Assessment.AtVa("SCORE_DAST10", null));
            Assert.NotNull(form.Assessment.AtVa("_DASTSCORERANGE_1_", null));
        }

        [Fact]
        public void CssrsTimingAloneIsNotSuicidalBehavior()
        {
            // The last answer, "3", is expected to leave the classification at Suicidal Ideation.
            var form = Complete(new CssrsHomePage(), "1", "0", "0", "0", "0", "0", "3");
            Assert.Equal("Suicidal Ideation", form.Assessment.AtVa("CLASSIFICATION", null));
        }

        [Theory]
        [InlineData(new[] { "4", "4", "4", "1" }, "13", true, false, false)]
        [InlineData(new[] { "4", "4", "4", "4" }, "16", true, true, false)]
        [InlineData(new[] { "4", "4" }, "8", false, false, true)]
        public void AuditStoresItsScoreAndRiskRange(string[] answers, string score, bool range1, bool range2, bool range0)
        {
            // Pads the answers with "0" up to ten. For example, 4,4,4,1 scores 13 and sets range 1
            // only; 4,4,4,4 scores 16 and sets ranges 1 and 2; 4,4 scores 8 and sets range 0 only.
            var all = answers.Concat(Enumerable.Repeat("0", 10 - answers.Length)).ToArray();
            var form = Complete(new AuditPage(), all);
            Assert.Equal(score, form.Assessment.AtVa("_SCORE_AUDIT_", null));
            Assert.Equal(range0, form.Assessment.AtVa("_AUDITSCORERANGE_0_", null) != null);
            Assert.Equal(range1, form.Assessment.AtVa("_AUDITSCORERANGE_1_", null) != null);
            Assert.Equal(range2, form.Assessment.AtVa("_AUDITSCORERANGE_2_", null) != null);
        }

        [Fact]
        public void CowsTotalsEveryAnswer()
        {
            var form = Complete(new CowsHomePage(), "1", "2", "0", "1", "3", "0", "1", "2", "0", "1", "1");
            // The score is the plain sum of the eleven answers: 1+2+0+1+3+0+1+2+0+1+1 = 12.
            Assert.Equal(12, form.QuestionHandler.GetScore(form.Assessment));
        }

        sealed class CssrsPage : CssrsQuestionsPage
        {
            public CssrsPage(PelvomexSurvey survey) : base(survey, null) { }
            public void Answered()
            {
                // Sets NavigatedOnce as a page that has already been shown would have it, and then
                // runs QuestionAnswered.
                NavigatedOnce = true;
                QuestionAnswered();
            }
            /// <summary>
            /// Ids of the enabled items in QuestionListView, in list order.
            /// </summary>
            public IEnumerable<string> EnabledIds() =>
                ((IEnumerable<PelvomexQuestionListItemModel>)this.FindByName<ListView>("QuestionListView").ItemsSource).Where(m => m.Enabled).Select(m => m.Question.Id);
        }

        /// <summary>
        /// Stands in for the application: attributes read back as their defaults, RealmWrite runs
        /// its action at once, and the other members do nothing or return null.
        /// </summary>
        sealed class FakeApp : IPelvomexApplication
        {
            public void InitiateLoginProcess(bool pullAttributes) { }
            public void SaveUserToDatabase(User user) { }
            public string GetAttribute(string attributeName, string defaultValue) => defaultValue;
            public void SetAttribute(string name, string value) { }
            public void RealmWrite(Action a) => a();
            public Realm GetRealm() => null;
            public void OpenSettingsPage() { }
        }
    }
}
