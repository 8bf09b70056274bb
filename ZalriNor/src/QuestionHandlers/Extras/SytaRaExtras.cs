/*
 * Looks up the SYTARA_LOCATION form of a survey and returns that form's answer text, or "default"
 * when there is none. It also holds the page prefixes for the medications and surgeries pages.
 */
using ZalriNor.Constants;
using ZalriNor.Surveys;
using static ZalriNor.Constants.AssessmentName;

namespace ZalriNor.QuestionHandlers.Extras
{
    public static class SytaRaExtras
    {
        public static string GetLocation(PelvomexSurvey survey)
        {
            PelvomexForm form = survey.GetForm(SYTARA_LOCATION);
            // The null-conditional covers a survey without a SYTARA_LOCATION form.
            var me = form?.Assessment.Me("SYTARA_LOCATION");

            if (me == null)
                return "default";

            // A VaDo() result of -1 counts as no answer, so it falls through to "default" just
            // like a missing form.
            if (me.VaDo() != -1)
                return form.QuestionHandler.GetAnswerTextForSubs(me, "default");

            return "default";
        }


        public static class MedicationsPage
        {
            public const string PREFIX = "SYTARAMEDICATIONS";
        }

        public static class SurgeriesPage
        {
            public const string PREFIX = "SYTARASURGERIES";
        }
    }
}
