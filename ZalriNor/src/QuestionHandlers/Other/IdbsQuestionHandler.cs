/*
 * Defines a ten-question sexual-history and injection-drug risk questionnaire in English and
 * Spanish, then scores it. GetScore reads each stored answer value through MeVaDo, multiplies it
 * by a fixed per-question weight and sums the results; GetRiskLevel maps that sum to 0, 1 or 2.
 * FinalizeAssessment writes the score and a Low/Medium/High label onto the assessment inside a
 * Realm write, and GetSubs builds a JObject of substitution keys from the same two methods, so
 * both outputs follow the weights in GetScore.
 */
using ZalriNor.Models.Question;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using Newtonsoft.Json.Linq;
using ZalriNor.Models.Realm;

namespace ZalriNor.QuestionHandlers.Other
{
    public class IdbsQuestionHandler : AbstractPelvomexQuestionHandler
    {

        public IdbsQuestionHandler() : base()
        {

            // Values fall as frequency rises: 'Never' 20, 'Sometimes' 15, 'Always' 10, and not
            // having had anal sex 0. With IDBS3's weight of 1, these values enter the score
            // unchanged.
            AnswerValueList SometimesOftenAlways = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(20.0).AddText(LANG.EN, "Never").AddText(LANG.ES, "Nunca"))
                .Add(new ValuePair(15.0).AddText(LANG.EN, "Sometimes").AddText(LANG.ES, "A veces"))
                .Add(new ValuePair(10.0).AddText(LANG.EN, "Always").AddText(LANG.ES, "Siempre"))
                .Add(new ValuePair(0.0).AddText(LANG.EN, "Have not had anal sex").AddText(LANG.ES, "No he realizado sexo anal"));
            
            // Used for the three partner questions, each weighted 1 in GetScore, so 'Yes' adds 30,
            // 'Don't know' 15 and 'No' nothing.
            AnswerValueList ThreeChoice = new AnswerValueList(QuestionType.LIST_HORIZONTAL)
                .Add(new ValuePair(30.0).AddText(LANG.EN, "Yes").AddText(LANG.ES, "Sí"))
                .Add(new ValuePair(0.0).AddText(LANG.EN, "No").AddText(LANG.ES, "No"))
                .Add(new ValuePair(15.0).AddText(LANG.EN, "Don't know").AddText(LANG.ES, "No lo sé"));

            // YesNo comes from the static import of ZalriNor.Data.Utils. Its answer values, times
            // the weights in GetScore, decide how much each yes/no question adds.
            AddQuestion(new PelvomexQuestion("IDBS1", YesNo)
                .AddTitle(LANG.EN, "Sexual Partners")
                .AddTitle(LANG.ES, "Compañeros sexuales")
                .AddText(LANG.EN, "Have you had 2 or more sexual partners in the past 10 years?")
                .AddText(LANG.ES, "¿En los últimos diez años ha tenido 2 o más parejas sexuales?"));


            AddQuestion(new PelvomexQuestion("IDBS2", YesNo)
                .AddTitle(LANG.EN, "Sexual Experiences")
                .AddTitle(LANG.ES, "Experiencias sexuales")
                .AddText(LANG.EN, "Have you had anal sex (penis in anus) with any of your sexual partners during the past 10 years?")
                .AddText(LANG.ES, "¿Ha tenido sexo anal (el pene en el ano) con cualquiera de sus parejas sexuales en los últimos 10 años?")
                );

            AddQuestion(new PelvomexQuestion("IDBS3", SometimesOftenAlways)
                .AddTitle(LANG.EN, "Condom Use")
                .AddTitle(LANG.ES, "Uso del condón")
                .AddText(LANG.EN, "How often have you used a condom when having anal sex in the past 10 years?")
                .AddText(LANG.ES, "¿Cuantas veces ha usado un condón al realizar sexo anal en los últimos 10 años?"));

            AddQuestion(new PelvomexQuestion("IDBS4", YesNo)
                .AddTitle(LANG.EN, "Health History")
                .AddTitle(LANG.ES, "Historia de salud")
                .AddText(LANG.EN, "Have you ever had a sexually transmitted disease such as gonorrhea, syphilis, chlamydia, genital warts (HPV), genital herpes, or hepatitis?")
                .AddText(LANG.ES, "¿Alguna vez ha contraído una enfermedad venérea tal como gonorrea, sífilis, clamedia, verrugas en el área genital, (HPV), herpes en la área genital o hepatitis?"));

            AddQuestion(new PelvomexQuestion("IDBS5", YesNo)
                .AddTitle(LANG.EN, "Transactional Experiences 1")
                .AddTitle(LANG.ES, "Experiencias transaccionales 1")
                .AddText(LANG.EN, "At any time in the past 10 years, have you ever given money or drugs to anyone to have sex with you?")
                .AddText(LANG.ES, "¿Alguna vez le ha dado dinero o drogas a alguien para realizar el sexo con usted en los últimos diez años?")
                );

            AddQuestion(new PelvomexQuestion("IDBS6", YesNo)
                .AddTitle(LANG.EN, "Transactional Experiences 2")
                .AddTitle(LANG.ES, "Experiencias transaccionales 2")
                .AddText(LANG.EN, "Have you ever had sex with someone so that they would give you money or drugs?")
                .AddText(LANG.ES, "¿Alguna vez ha realizado el sexo con alguien para que le diera dinero o drogas?")
                );

            AddQuestion(new PelvomexQuestion("IDBS7", YesNo)
                .AddTitle(LANG.EN, "Intravenous Use")
                .AddTitle(LANG.ES, "Uso intravenoso")
                .AddText(LANG.EN, "Have you ever injected street drugs, steroids, or vitamins with a needle?")
                .AddText(LANG.ES, "¿Alguna vez se ha inyectado drogas de la calle, esteroides o vitaminas con una aguja?")
                );

            AddQuestion(new PelvomexQuestion("IDBS8", ThreeChoice)
                .AddTitle(LANG.EN, "Partner Intravenous Use")
                .AddTitle(LANG.ES, "Uso Intravenoso del Compañero")
                .AddText(LANG.EN, "Have any of your sexual partners in the past 10 years ever injected street drugs, steroids, or vitamins with a needle?")
                .AddText(LANG.ES, "¿Alguna de sus parejas sexuales se ha inyectado con drogas de la calle, esteroides, o vitaminas con una aguja en los últimos 10 años?")
                );

            AddQuestion(new PelvomexQuestion("IDBS9", ThreeChoice)
                .AddTitle(LANG.EN, "Partner History")
                .AddTitle(LANG.ES, "Historia de pareja")
                .AddText(LANG.EN, "Have any of your sexual partners in the past 10 years been men who have had sex with other men?")
                .AddText(LANG.ES, "¿Alguna de sus parejas sexuales siendo hombres, han realizado el sexo con otro hombre en los últimos 10 años?")
                );

            AddQuestion(new PelvomexQuestion("IDBS10", ThreeChoice)
                .AddTitle(LANG.EN, "Partner Health History")
                .AddTitle(LANG.ES, "Historia de salud de la pareja")
                .AddText(LANG.EN, "Have any of your sexual partners in the past 10 years ever had a sexually transmitted disease such as gonorrhea, syphilis, chlamydia, genital warts (HPV), genital herpes, or hepatitis?")
                .AddText(LANG.ES, "¿Alguna de sus parejas sexuales ha contraído una enfermedad venérea tales como gonorrea, sífilis, clamedia, verrugas en el área genital (HPM), herpes en el área genital en los últimos 10 años?")
                );
        }

        public override void FinalizeAssessment(Assessment assessment)
        {

            // Score and label are both set inside one App.RealmWrite callback, so the two SA calls
            // on the assessment happen in the same write.
            App.RealmWrite(() =>
            {
                double iDbsSC = GetScore(assessment);
                
                // 'F0' formats the score as a whole number with no decimal point.
                assessment.SA("SCORE_IDBS", iDbsSC.ToString("F0"));
                // GetRiskLevel only returns 0, 1 or 2, so one of the three cases always runs and
                // IDBSRISKLEVEL is always set. It recomputes the score instead of reusing iDbsSC.
                switch (GetRiskLevel(assessment))
                {
                    case 0:
                        assessment.SA("IDBSRISKLEVEL", "Low");
                        break;
                    case 1:
                        assessment.SA("IDBSRISKLEVEL", "Medium");
                        break;
                    case 2:
                        assessment.SA("IDBSRISKLEVEL", "High");
                        break;
                }
            });
        }

        /// <summary>
        /// Thresholds include their lower bound: 120 or more is 2, 30 up to just below 120 is 1,
        /// and anything below 30, such as 29.9, is 0. Example: 'Never' on IDBS3 (20) plus 'Yes' on
        /// IDBS8 (30), with every other term 0, gives 50, which is level 1.
        /// </summary>
        public override int GetRiskLevel(Assessment assessment)
        {
            var iDbsSC = GetScore(assessment);
            if (iDbsSC >= 120)
            {
                return 2;
            }
            else if (iDbsSC >= 30)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Each term is the answer value read through MeVaDo with 0.00 as the second argument,
        /// times a weight. The weights are 5 for IDBS1, 10 for IDBS2 and IDBS5, 15 for IDBS4, 20
        /// for IDBS6 and 30 for IDBS7. IDBS3, IDBS8, IDBS9 and IDBS10 get 1, since their answer
        /// lists already hold values of 10 to 30. Example: 'Always' on IDBS3 (10) plus 'Don't know'
        /// on IDBS9 and IDBS10 (15 each) sums to 40 when the yes/no terms are 0.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            return ((0)
          + (assessment.MeVaDo("IDBS1", 0.00) * 5.00)
          + (assessment.MeVaDo("IDBS2", 0.00) * 10.00)
          + (assessment.MeVaDo("IDBS3", 0.00) * 1.00)
          + (assessment.MeVaDo("IDBS4", 0.00) * 15.00)
          + (assessment.MeVaDo("IDBS5", 0.00) * 10.00)
          + (assessment.MeVaDo("IDBS6", 0.00) * 20.00)
          + (assessment.MeVaDo("IDBS7", 0.00) * 30.00)
          + (assessment.MeVaDo("IDBS8", 0.00) * 1.00)
          + (assessment.MeVaDo("IDBS9", 0.00) * 1.00)
          + (assessment.MeVaDo("IDBS10", 0.00) * 1.00));
        }

        public override JObject GetSubs(Assessment assessment)
        {
            JObject subs = new JObject();

            // Each question adds a key built from its id and its answer value, read with -1.0 as
            // the second argument, and maps it to SELECTED_COLUMN. For example, 'Yes' on IDBS8
            // gives "_IDBS8_30_", since the double is formatted by string interpolation.
            // JObject.Add throws if a key already exists, so question ids must stay distinct.
            Questions.ForEach(q => subs.Add($"_{q.Id}_{assessment.MeVaDo(q.Id, -1.0)}_", SELECTED_COLUMN));

            // The key is _SCOREIDBS_, spelled differently from the SCORE_IDBS attribute written in
            // FinalizeAssessment, and uses the same 'F0' format.
            subs.Add("_SCOREIDBS_", GetScore(assessment).ToString("F0"));
            // As in FinalizeAssessment, every level GetRiskLevel can return has a case, so
            // _IDBSRISKLEVEL_ is always added.
            switch (GetRiskLevel(assessment))
            {
                case 0:
                    subs.Add("_IDBSRISKLEVEL_", "Low");
                    break;
                case 1:
                    subs.Add("_IDBSRISKLEVEL_", "Medium");
                    break;
                case 2:
                    subs.Add("_IDBSRISKLEVEL_", "High");
                    break;
            }
            return subs;
        }
    }
}
