/*
 * Tests the health history form logic and pages without a server. SURGICAL and FAMILY sections
 * become one multi-select filter question per type. The clean-up and update tools then rewrite a
 * section container from the survey's answers. Most tests parse Form or TwoOfEach, build a
 * PelvomexSurvey, and add a filter form whose answers are set with UM. They then run the tools and
 * inspect the container or the posted JArray. The completed-form test runs them in this order:
 * clean-up, update, CleanUpBeforePosting, GetAsJArray. The constructor gives every test a fresh
 * data folder, a new Forms Application and a FakeApp in Utils.App.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Realms;
using Xamarin.Forms;
using Xunit;
using ZalriNor;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Interfaces;
using ZalriNor.Models.Realm;
using ZalriNor.Services.Athena.AthenaServiceModels.BELVOLIO;
using ZalriNor.Surveys;
using ZalriNor.Views.Athena;
using ZalriNor.Views.Athena.HealthHistoryForms;
using ZalriNor.Views.Athena.HealthHistoryForms.Allergy;
using ZalriNor.Views.Athena.HealthHistoryForms.Surgical;
using ZalriNor.Views.Athena.ViewModels;

namespace NAVIGATER.Tests
{
    /// <summary>
    /// The constructor replaces process-wide state: the data-folder variable, Application.Current
    /// and Utils.App. The "App" collection keeps these tests from running in parallel with the
    /// other classes that use it.
    /// </summary>
    [Collection("App")]
    public class AthenaViewsTests
    {
        /// <summary>
        /// The JSON is written with single quotes, which are swapped for double quotes when it is
        /// parsed. It has two SURGICAL sections (ids 1 and 5), one each of FAMILY, MEDICAL and
        /// ALLERGY, and no other sections. X93 answers "Y" and has a date followed by a null. X94
        /// is blank, F1 has one member and F2 has none. M1 answers "N" and M2 "Y". PEANUT has a
        /// reaction list and a severity list, each ending in null, while LATEX has only a reaction
        /// list.
        /// </summary>
        const string Form = @"[
 {'portalformsectionid':1,'type':'SURGICAL','name':'Surgical History','questions':[
   {'portalformquestionid':'X93','text':'Appendectomy','fields':{'default':'Y','surgerydate':['01/02/2010',null]}},
   {'portalformquestionid':'X94','text':'Tonsillectomy','fields':{'default':'','surgerydate':['03/04/2000']}}]},
 {'portalformsectionid':2,'type':'FAMILY','fielddata':{'relation':{'dropdownvalues':[['1','Mother'],['2','Father']]}},'questions':[
   {'portalformquestionid':'F1','text':'Diabetes','fields':[{'default':'Y','relation':'1'}]},
   {'portalformquestionid':'F2','text':'Asthma','fields':[]}]},
 {'portalformsectionid':3,'type':'MEDICAL','name':'Medical History','questions':[
   {'portalformquestionid':'M1','text':'Gout','fields':{'default':'N'}},
   {'portalformquestionid':'M2','text':'Migraine','fields':{'default':'Y'}}]},
 {'portalformsectionid':4,'type':'ALLERGY','name':'Allergies','questions':[
   {'name':'PEANUT','allergyid':5,'allergyreactionid':[7,null],'severityid':[2,null]},
   {'name':'LATEX','allergyid':6,'allergyreactionid':[8,null]}]},
 {'portalformsectionid':5,'type':'SURGICAL','name':'More Surgery','questions':[
   {'portalformquestionid':'X95','text':'Bypass','fields':{'default':'N'}}]}
]";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named data
        /// folder and a new Application. Forms.Init runs before the Application is created.
        /// </summary>
        public AthenaViewsTests()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(Path.GetTempPath(), "navigater-athena-" + Guid.NewGuid().ToString("N")));
            Forms.Init(null, null);
            var app = new Application();
            app.Resources.MergedDictionaries.Add(new SharedXamlResources());
            Application.Current = app;
            Utils.App = new FakeApp();
        }

        /// <summary>
        /// Each call parses a new copy, so a test that changes the container leaves the other tests
        /// unaffected.
        /// </summary>
        static AthenaBELVOLIOSectionContainer Container() => AthenaBELVOLIOSectionContainer.FromJson(Form.Replace('\'', '"'));

        /// <summary>
        /// The section order is surgical, family, surgical, family, so tests reach the later pair
        /// as Sections[2] and Sections[3]. X95 has one date and a null, and F3 has one member.
        /// </summary>
        static AthenaBELVOLIOSectionContainer TwoOfEach() => AthenaBELVOLIOSectionContainer.FromJson(@"[
 {'portalformsectionid':1,'type':'SURGICAL','questions':[{'portalformquestionid':'X93','text':'Appendectomy'}]},
 {'portalformsectionid':2,'type':'FAMILY','questions':[{'portalformquestionid':'F1','text':'Diabetes'}]},
 {'portalformsectionid':5,'type':'SURGICAL','questions':[{'portalformquestionid':'X95','text':'Bypass','fields':{'default':'Y','surgerydate':['01/02/2010',null]}}]},
 {'portalformsectionid':6,'type':'FAMILY','questions':[{'portalformquestionid':'F3','text':'Gout','fields':[{'default':'Y','relation':'1'}]}]}]".Replace('\'', '"'));

        /// <summary>
        /// Returns the first section of the given type, so with two SURGICAL sections it is always
        /// the one with id 1. The cast throws if the parsed subclass differs.
        /// </summary>
        static T Section<T>(AthenaBELVOLIOSectionContainer c, string type) where T : AthenaBELVOLIOSection => (T)c.Sections.First(s => s.Type == type);

        /// <summary>
        /// For type "SURGICAL" this reads question ATHENAHHFSURGICALSECTION. It returns the option
        /// ids in list order.
        /// </summary>
        static string[] OptionIds(AthenaBELVOLIOFilterQuestionHandler handler, string type) =>
            handler.GetQuestion("ATHENAHHF" + type + "SECTION").MultipleChoiceList.Items.Select(i => i.q.Id).ToArray();

        /// <summary>
        /// Only SURGICAL and FAMILY produce questions, one per type even when a type has two
        /// sections. Option ids are "ATHENAHHF" + type + "M" + the question id, so X93 becomes
        /// ATHENAHHFSURGICALMX93, and the "NONE" option comes last. The title comes from the first
        /// section's name, and the unnamed family section gives "".
        /// </summary>
        [Fact]
        public void FilterHandlerAsksOneSelectAllQuestionPerSurgicalAndFamilyType()
        {
            var handler = new AthenaBELVOLIOFilterQuestionHandler(Container());

            Assert.Equal(new[] { "ATHENAHHFSURGICALSECTION", "ATHENAHHFFAMILYSECTION" }, handler.Questions.Select(q => q.Id));
            // The second surgical section adds to the first question, before its "None".
            Assert.Equal(new[] { "ATHENAHHFSURGICALMX93", "ATHENAHHFSURGICALMX94", "ATHENAHHFSURGICALMX95", "ATHENAHHFSURGICALMNONE" }, OptionIds(handler, "SURGICAL"));
            Assert.Equal(new[] { "ATHENAHHFFAMILYMF1", "ATHENAHHFFAMILYMF2", "ATHENAHHFFAMILYMNONE" }, OptionIds(handler, "FAMILY"));
            var family = handler.GetQuestion("ATHENAHHFFAMILYSECTION");
            Assert.True(family.MultipleChoiceList.Options.LastItemRemovesAll);
            Assert.Equal("", family.GetTitle(LANG.EN));
            Assert.Equal("Surgical History", handler.GetQuestion("ATHENAHHFSURGICALSECTION").GetTitle(LANG.EN));
        }

        /// <summary>
        /// F3 comes from the second family section (id 6). It lands after F1 and before NONE, not
        /// after NONE.
        /// </summary>
        [Fact]
        public void ASecondFamilySectionsOptionsGoBeforeNone()
        {
            Assert.Equal(new[] { "ATHENAHHFFAMILYMF1", "ATHENAHHFFAMILYMF3", "ATHENAHHFFAMILYMNONE" }, OptionIds(new AthenaBELVOLIOFilterQuestionHandler(TwoOfEach()), "FAMILY"));
        }

        /// <summary>
        /// Building the form sets answers from the container. X93 (default "Y") and F1 (one member)
        /// read 1. X94 (blank), X95 ("N") and F2 (no members) read back -1, the value the test
        /// passes in.
        /// </summary>
        [Fact]
        public void FilterFormPreselectsSurgeriesMarkedYesAndFamilyConditionsWithMembers()
        {
            var form = new AthenaBELVOLIOFilterQuestionsForm(new PelvomexSurvey(), Container());

            Assert.Equal(AssessmentName.ATHENA_BELVOLIO_FILTER, form.Assessment.AssessmentName);
            Assert.Equal(1, form.Assessment.MeVaDo("ATHENAHHFSURGICALMX93", -1));
            Assert.Equal(-1, form.Assessment.MeVaDo("ATHENAHHFSURGICALMX94", -1));
            Assert.Equal(-1, form.Assessment.MeVaDo("ATHENAHHFSURGICALMX95", -1));
            Assert.Equal(1, form.Assessment.MeVaDo("ATHENAHHFFAMILYMF1", -1));
            Assert.Equal(-1, form.Assessment.MeVaDo("ATHENAHHFFAMILYMF2", -1));
        }

        /// <summary>
        /// With no filter form in the survey nothing is wiped: X93 keeps both date entries,
        /// including the null, and F1 keeps its member.
        /// </summary>
        [Fact]
        public void CleanUpWithoutAFilterFormChangesNothing()
        {
            var container = Container();

            AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(new PelvomexSurvey(), container);

            Assert.Equal(2, Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL").Questions[0].Fields.Surgerydate.Count);
            Assert.Single(Section<AthenaBELVOLIOFamilyHistorySection>(container, "FAMILY").Questions[0].Fields);
        }

        /// <summary>
        /// F1 is explicitly unchecked with "0". X93 stays checked from the preselection, and X94 is
        /// never answered.
        /// </summary>
        [Fact]
        public void UncheckedFilterOptionsWipeTheirDetails()
        {
            var container = Container();
            var survey = new PelvomexSurvey();
            var filter = new AthenaBELVOLIOFilterQuestionsForm(survey, container);
            filter.Assessment.UM("ATHENAHHFFAMILYMF1", "0");
            survey.AddForm(filter);

            AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(survey, container);

            var surgeries = Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL").Questions;
            Assert.Equal("Y", surgeries[0].Fields.Default);
            Assert.Equal(2, surgeries[0].Fields.Surgerydate.Count);
            // Never answered counts as unchecked.
            Assert.Equal("N", surgeries[1].Fields.Default);
            Assert.Empty(surgeries[1].Fields.Surgerydate);
            // F1's member entry is removed even though the container listed one.
            Assert.Empty(Section<AthenaBELVOLIOFamilyHistorySection>(container, "FAMILY").Questions[0].Fields);
        }

        /// <summary>
        /// X96 has no "fields" in the JSON. Reading Fields.Default here would throw unless clean-up
        /// or update creates Fields, and its default must become "N".
        /// </summary>
        [Fact]
        public void AnUncheckedSurgeryWithoutFieldsIsMarkedNo()
        {
            var container = AthenaBELVOLIOSectionContainer.FromJson(@"[{'portalformsectionid':1,'type':'SURGICAL','questions':[{'portalformquestionid':'X96','text':'Bypass'}]}]".Replace('\'', '"'));
            var survey = new PelvomexSurvey();
            survey.AddForm(new AthenaBELVOLIOFilterQuestionsForm(survey, container));

            AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(survey, container);
            AthenaBELVOLIOTools.UpdateAthenaBELVOLIOContainer(survey, container);

            Assert.Equal("N", Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL").Questions[0].Fields.Default);
        }

        /// <summary>
        /// Clean-up must visit every section of a type, not just the first one. Otherwise X95 in
        /// Sections[2] and F3 in Sections[3] would keep their details.
        /// </summary>
        [Fact]
        public void UncheckedOptionsInALaterSectionWipeTheirDetailsToo()
        {
            var container = TwoOfEach();
            var survey = new PelvomexSurvey();
            var filter = new AthenaBELVOLIOFilterQuestionsForm(survey, container);
            filter.Assessment.UM("ATHENAHHFSURGICALMX95", "0");
            filter.Assessment.UM("ATHENAHHFFAMILYMF3", "0");
            survey.AddForm(filter);

            AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(survey, container);

            var surgery = ((AthenaBELVOLIOSurgicalSection)container.Sections[2]).Questions[0];
            Assert.Equal("N", surgery.Fields.Default);
            Assert.Empty(surgery.Fields.Surgerydate);
            Assert.Empty(((AthenaBELVOLIOFamilyHistorySection)container.Sections[3]).Questions[0].Fields);
        }

        /// <summary>
        /// Reactions and severities are parallel lists: [7,8,9] pairs with [1,2,1]. Deleting
        /// reaction 9 removes index 2 from both lists and leaves [7,8] and [1,2]. Severity 1 also
        /// sits at index 0 and survives, so the entry is removed by its position, not by its
        /// severity value.
        /// </summary>
        [Fact]
        public void DeletingAReactionKeepsTheOtherReactionsSeverities()
        {
            var section = (AthenaBELVOLIOAllergySection)AthenaBELVOLIOSectionContainer.FromJson((@"[{'portalformsectionid':4,'type':'ALLERGY','name':'Allergies',"
                + @"'fielddata':{'allergyreactionid':{'dropdownvalues':[['7','Hives'],['8','Rash'],['9','Swelling']]},'severityid':{'dropdownvalues':[{'id':1,'description':'Mild'},{'id':2,'description':'Severe'}]}},"
                + @"'questions':[{'name':'PEANUT','allergyid':5,'allergyreactionid':[7,8,9],'severityid':[1,2,1]}]}]").Replace('\'', '"')).Sections.Single();
            var question = section.Questions[0];
            // The no-op callback is enough because the test only checks the question's lists after
            // the delete.
            var page = new AthenaAllergyEditPageBELVOLIO(new AthenaAllergyViewModelBELVOLIO { Question = question, CurrentSection = section }, section, _ => { });

            page.DeleteReactionCallback(new AthenaAllergyReactionViewModelBELVOLIO(section, question) { ReactionId = 9, SeverityId = 1 });

            Assert.Equal(new int?[] { 7, 8 }, question.Allergyreactionid);
            Assert.Equal(new int?[] { 1, 2 }, question.Severityid);
        }

        /// <summary>
        /// PEANUT has both lists, so [7,null] becomes [7] and [2,null] becomes [2]. LATEX has no
        /// severity list, so its [8,null] stays as it is. X93's date list also loses its null.
        /// </summary>
        [Fact]
        public void UpdateDropsNullEntriesOnlyWhereBothAllergyListsExist()
        {
            var container = Container();

            AthenaBELVOLIOTools.UpdateAthenaBELVOLIOContainer(new PelvomexSurvey(), container);

            var allergies = Section<AthenaBELVOLIOAllergySection>(container, "ALLERGY").Questions;
            Assert.Equal(new int?[] { 7 }, allergies[0].Allergyreactionid);
            Assert.Equal(new int?[] { 2 }, allergies[0].Severityid);
            Assert.Equal(new int?[] { 8, null }, allergies[1].Allergyreactionid);
            Assert.Equal(new[] { "01/02/2010" }, Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL").Questions[0].Fields.Surgerydate);
        }

        /// <summary>
        /// X95 is in the second surgical section (Sections[2]), and its null date must be dropped
        /// as well.
        /// </summary>
        [Fact]
        public void UpdateDropsNullSurgeryDatesInALaterSurgicalSection()
        {
            var container = TwoOfEach();

            AthenaBELVOLIOTools.UpdateAthenaBELVOLIOContainer(new PelvomexSurvey(), container);

            Assert.Equal(new[] { "01/02/2010" }, ((AthenaBELVOLIOSurgicalSection)container.Sections[2]).Questions[0].Fields.Surgerydate);
        }

        /// <summary>
        /// The filter form holds only its preselections, so X94 counts as unchecked. All five
        /// sections are still posted. X93 keeps "Y" and its one date, X94 becomes "N" with no
        /// dates, and the medical section keeps only M2 (M1 answered "N"). PEANUT posts only
        /// reaction 7.
        /// </summary>
        [Fact]
        public void ACompletedFormPostsCheckedDetailsAndDropsDeclinedMedicalHistory()
        {
            var container = Container();
            var survey = new PelvomexSurvey();
            survey.AddForm(new AthenaBELVOLIOFilterQuestionsForm(survey, container));

            AthenaBELVOLIOTools.CleanUpSectionsUsingFilterQuestions(survey, container);
            AthenaBELVOLIOTools.UpdateAthenaBELVOLIOContainer(survey, container);
            container.CleanUpBeforePosting();
            var posted = container.GetAsJArray();

            Assert.Equal(5, posted.Count);
            var surgeries = (JArray)posted[0]["questions"];
            Assert.Equal("Y", (string)surgeries[0]["fields"]["default"]);
            Assert.Equal(new[] { "01/02/2010" }, surgeries[0]["fields"]["surgerydate"].Select(t => (string)t));
            Assert.Equal("N", (string)surgeries[1]["fields"]["default"]);
            Assert.Empty(surgeries[1]["fields"]["surgerydate"]);
            Assert.Equal(new[] { "M2" }, posted[2]["questions"].Select(q => (string)q["portalformquestionid"]));
            Assert.Equal(new[] { 7 }, posted[3]["questions"][0]["allergyreactionid"].Select(t => (int)t));
        }

        [Fact]
        public void SurgicalPageShowsCheckedSurgeriesAndHandsBackTheirDates()
        {
            // X95 is in the second surgical section, so Section returns the first one and the page
            // sees only X93 and X94.
            var container = Container();
            var filter = new AthenaBELVOLIOFilterQuestionsForm(new PelvomexSurvey(), container);
            var section = Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL");
            // The filter page answers every option of its multi-select question.
            filter.Assessment.UM("ATHENAHHFSURGICALMX94", "0");
            AthenaBELVOLIOSection handedBack = null;

            var page = new AthenaBELVOLIOSurgicalPage(filter.Assessment, section, s => handedBack = s);
            // Only checked questions get a row. X94 is answered "0", so X93's row is the only one.
            var questions = page.FindByName<Grid>("QuestionContainer").Children.Cast<AthenaBELVOLIOSurgicalQuestionContainer>().ToList();
            Assert.Single(questions);
            // X93's list holds a date and a null, yet only one date row is expected.
            var dates = questions[0].DateListContainer.Children.Cast<AthenaBELVOLIOSurgicalQuestionDateContainer>().ToList();
            Assert.Single(dates);
            // "DOB" is the name of the date entry inside the row. The date set here must come back
            // month first with slashes.
            dates[0].FindByName<AthenaDateEntry>("DOB").DateTime = new DateTime(2011, 5, 6);

            ((StackLayout)page.Content).Children.OfType<Button>().Single().SendClicked();

            // Clicking the page's only button hands back the same section instance, marks it
            // complete and replaces X93's dates with the entered one.
            Assert.Same(section, handedBack);
            Assert.True(section.Complete);
            Assert.Equal(new[] { "05/06/2011" }, section.Questions.First(q => q.Portalformquestionid == "X93").Fields.Surgerydate);
        }

        /// <summary>
        /// X96 is checked with "1" and X97 is left unanswered, so only one row appears. Building
        /// the page must also set X96's missing default to "Y".
        /// </summary>
        [Fact]
        public void SurgicalPageShowsTheCheckedSurgeryAloneEvenWithoutFields()
        {
            var container = AthenaBELVOLIOSectionContainer.FromJson(@"[{'portalformsectionid':1,'type':'SURGICAL','questions':[{'portalformquestionid':'X96','text':'Bypass'},{'portalformquestionid':'X97','text':'Appendectomy'}]}]".Replace('\'', '"'));
            var filter = new AthenaBELVOLIOFilterQuestionsForm(new PelvomexSurvey(), container);
            filter.Assessment.UM("ATHENAHHFSURGICALMX96", "1");
            var section = Section<AthenaBELVOLIOSurgicalSection>(container, "SURGICAL");

            var page = new AthenaBELVOLIOSurgicalPage(filter.Assessment, section, _ => { });

            Assert.Single(page.FindByName<Grid>("QuestionContainer").Children);
            Assert.Equal("Y", section.Questions[0].Fields.Default);
        }

        /// <summary>
        /// A minimal IPelvomexApplication, installed as Utils.App, so the pages and tools run with
        /// no login or database. GetAttribute returns the default value it is given, and the other
        /// members do nothing except RealmWrite.
        /// </summary>
        sealed class FakeApp : IPelvomexApplication
        {
            public void InitiateLoginProcess(bool pullAttributes) { }
            public void SaveUserToDatabase(User user) { }
            public string GetAttribute(string attributeName, string defaultValue) => defaultValue;
            public void SetAttribute(string name, string value) { }
            /// <summary>
            /// Runs the action at once on the caller's thread, so any change made through
            /// RealmWrite is visible as soon as it returns.
            /// </summary>
            public void RealmWrite(Action a) => a();
            public Realm GetRealm() => null;
            public void OpenSettingsPage() { }
        }
    }
}
