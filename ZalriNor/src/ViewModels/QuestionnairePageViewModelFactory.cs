/*
 * Turns an assessment name into the first questionnaire page view model of its flow, along with
 * the form that will hold the answers. Create dispatches to one private builder per assessment.
 * Most builders create a new form bound to the survey and a question handler, configure how the
 * finished report is delivered, and wrap it with per-language texts and the caller's Next
 * callback. Multi-page flows share one form across their pages and build each later page only when
 * Next is pressed, pushing it onto the current page's navigation stack. A few builders take an
 * existing form from the survey, or prefill answers from another assessment, stored user data or
 * app attributes before the page is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Interfaces;
using ZalriNor.Models.Other;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers.Options;
using ZalriNor.QuestionHandlers.Other;
using ZalriNor.Services.Athena.AthenaServiceModels;
using ZalriNor.Surveys;
using ZalriNor.ViewModels.Question;
using ZalriNor.Views.Core;
using Microsoft.AppCenter.Crashes;
using Xamarin.Forms;

namespace ZalriNor.ViewModels
{
    /// <summary>
    /// Has no fields, so nothing carries over between Create calls inside the factory itself.
    /// Anything that persists between runs lives on the survey, its forms, the user object or the
    /// app attributes that the builders read.
    /// </summary>
    public class QuestionnairePageViewModelFactory : IQuestionnairePageViewModelFactory
    {
        /// <summary>
        /// Maps each assessment to its page setup. Any name not listed returns null, so callers
        /// must handle a missing flow.
        /// </summary>
        public QuestionnairePageViewModel Create(AssessmentName assessmentName, PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {

            // Every case passes the same survey and callback through unchanged. The builder
            // decides whether the callback is attached to the first page or handed on to the last
            // page of a multi-page flow.
            switch (assessmentName)
            {
                // ABC and most of the cases below create a fresh form. SRAM and
                // COMMON_PATIENT_INFO reuse a form from the survey when one exists. The three
                // check-in cases use only the survey's form.
                case AssessmentName.ABC:
                    return ABC(survey, nextButtonCallback);
                case AssessmentName.ACE:
                    return ACE(survey, nextButtonCallback);
                case AssessmentName.AUDIT:
                    return AUDIT(survey, nextButtonCallback);
                // The CAD, heart-failure and hypertension check-ins depend on the survey already
                // holding their form. Their quality-of-life companions build their own.
                case AssessmentName.CAD_CHECK_IN:
                    return CadCheckIn(survey, nextButtonCallback);
                case AssessmentName.CAD_CHECK_IN_QOL:
                    return CadCheckInQol(survey, nextButtonCallback);
                case AssessmentName.COMMON_PATIENT_INFO:
                    return CommonPatientInfo(survey, nextButtonCallback);
                case AssessmentName.DAST10:
                    return DAST10(survey, nextButtonCallback);
                case AssessmentName.DHI:
                    return DHI(survey, nextButtonCallback);
                case AssessmentName.EPDS:
                    return EPDS(survey, nextButtonCallback);
                case AssessmentName.GAD7:
                    return GAD7(survey, nextButtonCallback);
                case AssessmentName.HDI:
                    return HDI(survey, nextButtonCallback);
                case AssessmentName.HF_CHECK_IN:
                    return HfCheckIn(survey, nextButtonCallback);
                case AssessmentName.HF_CHECK_IN_QOL:
                    return HfCheckInQol(survey, nextButtonCallback);
                case AssessmentName.HYPERTENSION_CHECK_IN:
                    return HypertensionCheckInFlow(survey, nextButtonCallback);
                case AssessmentName.LEFS:
                    return LEFS(survey, nextButtonCallback);
                // This is the only case whose view model gets a close callback and custom Next
                // button text. It is also the only one left without a PageTitle.
                case AssessmentName.NAVIGATER_CARE_JOURNEY_QUESTIONNAIRE:
                    return NavigatERCareJourneyQuestionnaire(survey, nextButtonCallback);
                case AssessmentName.NDI:
                    return NDI(survey, nextButtonCallback);
                case AssessmentName.NIDE:
                    return NIDE(survey, nextButtonCallback);
                case AssessmentName.NIH_CPSI:
                    return NIH_CPSI(survey, nextButtonCallback);
                case AssessmentName.OSW:
                    return OSW(survey, nextButtonCallback);
                case AssessmentName.PDI:
                    return PDI(survey, nextButtonCallback);
                // PFIQ7 returns only the first of its three pages. The later pages are created
                // from inside Next callbacks.
                case AssessmentName.PFIQ7:
                    return PFIQ7(survey, nextButtonCallback);
                case AssessmentName.PHQ2:
                    return PHQ2(survey, nextButtonCallback);
                case AssessmentName.PHQ9:
                    return PHQ9(survey, nextButtonCallback);
                case AssessmentName.QUICKDASH:
                    return QUICKDASH(survey, nextButtonCallback);
                // SRAM returns a first page that branches on saved answers. Depending on them, the
                // caller's callback runs after the fourth, fifth or sixth page of the flow.
                case AssessmentName.SRAM:
                    return SRAM(survey, nextButtonCallback);
                case AssessmentName.SUBSTANCE:
                    return SUBSTANCE(survey, nextButtonCallback);
                // TEST shows the same license line and coloured description as PHQ9, but sets no
                // delivery option.
                case AssessmentName.TEST:
                    return TEST(survey, nextButtonCallback);
                case AssessmentName.TMJ:
                    return TMJ(survey, nextButtonCallback);
                case AssessmentName.WOMAC:
                    return WOMAC(survey, nextButtonCallback);
            }

            // Reached for assessment names that have no flow here, such as OPTIONS, which is only
            // read to prefill SRAM.
            return null;
        }

        /// <summary>
        /// Produces one page whose Next goes straight to the caller's callback. Only e-mail
        /// delivery is configured. Unlike AUDIT or GAD7, no records-system delivery type is
        /// assigned.
        /// </summary>
        private QuestionnairePageViewModel DHI(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A new form is built on every call, so answers from an earlier run of this assessment
            // are not carried over.
            var form = new PelvomexForm(AssessmentName.DHI, survey, new DizzinessQuestionHandler());
            // Subject and title are both "DHI Report". The last argument chooses the e-mail
            // template by id.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "DHI", "DHI Report", "DHI Report", "SendGrid:DhiHtml_v2");
            // Only EN and ES keys exist in both dictionaries. Plain strings become FormattedString
            // values through Xamarin's implicit conversion from string, each holding a single
            // unstyled span.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {
                        LANG.EN, "Answer each question only as it pertains to your dizziness problem."
                    },
                    {
                        LANG.ES, "Responda a cada pregunta solo en lo que respecta a su problema de mareos."
                    },
                },
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "The purpose of this scale is to identify difficulties that you may be experiencing because of your dizziness. Please check \"always\", or \"no\" or \"sometimes\" to each question."
                    },
                    {
                        LANG.ES, "El propósito de esta escala es identificar las dificultades que usted puede estar experimentando debido a su mareo. Por favor, marque \"siempre\", o \"no\" o \"a veces\" a cada pregunta."
                    },
                },
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Dizziness Handicap Inventory",
            };
        }

        /// <summary>
        /// Single page with e-mail delivery only and no records-system type, which matches DHI.
        /// </summary>
        private QuestionnairePageViewModel ABC(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A fresh form on every call. An earlier ABC form on the survey is not looked up or
            // reused.
            var form = new PelvomexForm(AssessmentName.ABC, survey, new AbcQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "ABC", "ABC Report", "ABC Report", "SendGrid:AbcHtml");
            // The introduction asks for a 0% to 100% rating. How that scale is drawn is left to
            // the handler and the page, since this view model sets only the texts.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {
                        LANG.EN, "Please indicate your level of confidence in doing the following activities without losing your balance or becoming unsteady..."
                    },
                    {
                        LANG.ES, "Por favor, indique su nivel de confianza en realizar las siguientes actividades sin perder el equilibrio o volverse inestable..."
                    },
                },
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "For each of the following, please indicate your level of confidence in doing the following activities without losing your balance or becoming unsteady by choosing one of the percentage points on the scale from 0% to 100%. If you do not currently do the activity in question, try and imagine how confident you would be if you had to do the activity. If you normally use walking aid to do the activity or hold onto someone, rate your confidence as if you were using these supports. If you have any questions about answering any of the following, please ask the administrator."
                    },
                    {
                        LANG.ES, "Para cada uno de los siguientes, indique su nivel de confianza en realizar las siguientes actividades sin perder el saldo o volverse inestable eligiendo uno de los puntos porcentuales en la escala de 0% a 100%. Si actualmente no realiza la actividad en cuestión, trate de imaginar lo seguro que estaría si tuviera que hacer la actividad. Si normalmente usas ayuda para caminar para hacer la actividad o aferrarte a alguien, califica tu confianza como si estuvieras usando estos soportes. Si tiene alguna pregunta sobre cómo responder a cualquiera de las siguientes, consulte al administrador."
                    },
                },
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Activities-Specific Balance Confidence Scale",
            };
        }

        /// <summary>
        /// A three-page flow of seven questions per page. The first page is returned, and each
        /// later page is built only when Next is pressed on the page before it.
        /// </summary>
        private QuestionnairePageViewModel PFIQ7(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // This single form is captured by both nested lambdas. It is the only place the 21
            // answers are stored, whichever page they were entered on.
            var form = new PelvomexForm(AssessmentName.PFIQ7, survey, new PelvicFloorImpactQuestionHandler());
            // The report goes by e-mail using the survey PIN as key. The remaining arguments are
            // the form code, the subject and title, and the e-mail template id.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PFIQ7", "Pelvic Floor Impact Questionnaire", "Pelvic Floor Impact Questionnaire by pelvomex®", "SendGrid:PfiqHtml_v2");
            // Only English texts are set on all three pages, so a Spanish survey has no ES entry
            // for the description or introduction here.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                PageTitle = "Pelvic Floor Impact Questionnaire 1/3",
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {LANG.EN, "Over the last 3 months" }

                },
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "BLADDER OR URINE\n\nNow we are going to ask questions regarding how your symptoms or conditions in the BLADDER OR URINE usually affect your life."
                    },
                },
                QuestionIdList = new List<string>
                {
                    "CHCPELV01", "CHCPELV04", "CHCPELV07", "CHCPELV10", "CHCPELV13", "CHCPELV16", "CHCPELV19"
                },
                NextButtonCallback = page =>
                {
                    // Each page is built only when Next is pressed on the page before it, and the
                    // final page gets the caller's callback. All three pages share one form, so
                    // the 21 answers end up in a single assessment and a single report. The
                    // question ids are split by position: 01, 04, 07 and so on go to bladder, 02,
                    // 05, 08 to bowel, and 03, 06, 09 to vagina/pelvis.
                    var secondPage = new QuestionnairePageViewModel
                    {
                        Survey = survey,
                        Form = form,
                        PageTitle = "Pelvic Floor Impact Questionnaire 2/3",
                        Descriptions = new Dictionary<LANG, FormattedString>
                        {
                            { LANG.EN, "Over the last 3 months" }
                        },
                        Introductions = new Dictionary<LANG, string>
                        {
                            {
                                LANG.EN, "BOWEL OR RECTUM\n\nNow we are going to ask questions regarding how your symptoms or conditions in the BOWEL OR RECTUM usually affect your life"
                            },
                        },
                        QuestionIdList = new List<string>
                        {
                            "CHCPELV02", "CHCPELV05", "CHCPELV08", "CHCPELV11", "CHCPELV14", "CHCPELV17", "CHCPELV20"
                        },
                        NextButtonCallback = _ =>
                        {
                            // Created fresh on every Next press of page 2. Going back to page 2
                            // and pressing Next again pushes a new third page over the same form.
                            var thirdPage = new QuestionnairePageViewModel
                            {
                                Survey = survey,
                                Form = form,
                                PageTitle = "Pelvic Floor Impact Questionnaire 3/3",
                                Descriptions = new Dictionary<LANG, FormattedString>
                                {
                                    { LANG.EN, "Over the last 3 months" }
                                },
                                Introductions = new Dictionary<LANG, string>
                                {
                                    {
                                        LANG.EN, "VAGINA OR PELVIS\n\nNow we are going to ask questions regarding how your symptoms or conditions in the VAGINA OR PELVIS usually affect your life"
                                    },
                                },
                                QuestionIdList = new List<string>
                                {
                                    "CHCPELV03", "CHCPELV06", "CHCPELV09", "CHCPELV12", "CHCPELV15", "CHCPELV18", "CHCPELV21"
                                },
                                NextButtonCallback = nextButtonCallback,
                            };

                            // Pushes onto the navigation stack of the page where Next was pressed,
                            // so Back returns through the earlier pages.
                            page.Navigation.PushAsync(new QuestionnairePage(thirdPage));
                        },
                    };
                    // The lambda's page argument is the first page. The caller's callback is not
                    // called at this point, only from the third page.
                    page.Navigation.PushAsync(new QuestionnairePage(secondPage));
                },
            };
        }

        /// <summary>
        /// A minimal page that sets only the form, the survey, a title and the callback. It has no
        /// description, introduction or license text.
        /// </summary>
        private QuestionnairePageViewModel TMJ(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.TMJ, survey, new TmjQuestionHandler());
            // E-mail only. The form code "TMJ" also appears as the start of the subject and title.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "TMJ", "TMJ Disability Index", "TMJ Disability Index by pelvomex®", "SendGrid:TmjHtml_v2");
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "TMJ Disability Index",
            };
        }

        /// <summary>
        /// The form code "NIHCPSI" drops the underscore found in the enum name. Delivery is e-mail
        /// only.
        /// </summary>
        private QuestionnairePageViewModel NIH_CPSI(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // The handler is passed through the constructor, unlike NDI further down, which
            // assigns it afterwards.
            var form = new PelvomexForm(AssessmentName.NIH_CPSI, survey, new ChronicProstatitisSymptomIndexQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "NIHCPSI", "NIH Chronic Prostatitis Symptom Index Report", "NIH Chronic Prostatitis Symptom Index Report by pelvomex®", "SendGrid:NihCpsiHtml_v2");
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "NIH Chronic Prostatitis Symptom Index",
            };
        }

        /// <summary>
        /// Sets both e-mail and records-system delivery. The records-system type is assigned to
        /// form.DeliveryOption only after SetDeliveryOption has run, the same order used by every
        /// builder that sets both.
        /// </summary>
        private QuestionnairePageViewModel ACE(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A fresh form on every call, so no ACE answers are carried between runs.
            var form = new PelvomexForm(AssessmentName.ACE, survey, new AceQuestionHandler());

            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "ACE", "ACE Assessment", "ACE Assessment by pelvomex®", "SendGrid:AceHtml_v2");
            // The ACE result goes to the records system as a score only, wrapped around a
            // patient-history encounter document with a note. 190 is passed as given to the
            // score-only delivery.
            form.DeliveryOption.AthenaDeliveryType = new AthenaScoreOnlyQuestionnaireDelivery(
                new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY)
                {
                    Note = "ACE Assessment"
                },
                190
            );


            // Also sets a navigation bar title. The license text is English only, while the
            // description and introduction come in EN and ES.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "ACE Assessment",
                NavigationBarTitle = "ACE Assessment",
                NextButtonCallback = nextButtonCallback,
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "© Copyright 2018 American Academy of Pediatrics. All rights reserved." },
                },
                Descriptions = new Dictionary<LANG, FormattedString>()
                {
                    {
                        LANG.EN, "While you were growing up, during your first 18 years of life:"
                    },
                    {
                        LANG.ES, "Mientras crecías, durante tus primeros 18 años de vida:"
                    },
                },
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "This assessments refers to childhood adverse experience from birth until 18 years old"
                    },
                    {
                        LANG.ES, "Estas evaluaciones se refieren a la experiencia adversa infantil desde el nacimiento hasta los 18 años."
                    },
                },
            };
        }

        /// <summary>
        /// Outcomes of this flow: the sexually active path continues through history and
        /// satisfaction pages. The inactive path continues through two inactivity pages. Each ends
        /// by running the caller's callback.
        /// </summary>
        private QuestionnairePageViewModel SRAM(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // Get assessment if exists
            var sramForm = survey.GetForm(AssessmentName.SRAM) ?? new PelvomexForm(AssessmentName.SRAM, survey, new SramQuestionHandler());

            // prefill assessment with some stuff from another assessment
            var optionsAssessment = survey.GetAssessment(AssessmentName.OPTIONS);
            // With no OPTIONS assessment on the survey, nothing is prefilled. A reused SRAM form
            // then keeps whatever it already holds for SRAM1 to SRAM4.
            if (optionsAssessment != null)
            {
                // Writing measurements into the Realm-backed assessment has to run inside a write
                // transaction, so all four prefills are grouped in one write. The OPTIONS answers
                // are copied into SRAM1 to SRAM4, which page 1 shows. Missing answers default to
                // "-1", except SRAM3, which defaults to an empty string.
                App.RealmWrite(() =>
                {
                    // Trace: if OPTIONSD1 holds "2", SRAM1 is given "2". If OPTIONSD1 is absent,
                    // SRAM1 is given "-1". This runs on every SRAM Create call while OPTIONS
                    // exists.
                    sramForm.Assessment.UM("SRAM1", optionsAssessment.MeVa("OPTIONSD1", "-1"));
                    sramForm.Assessment.UM("SRAM2", optionsAssessment.MeVa("OPTIONSD2", "-1"));
                    // SRAM3 is the only one of the four prefills whose fallback is an empty string
                    // rather than "-1".
                    sramForm.Assessment.UM("SRAM3", optionsAssessment.MeVa("OPTIONSD3", ""));
                    sramForm.Assessment.UM("SRAM4", optionsAssessment.MeVa("OPTIONSD4", "-1"));
                });
            }


            // The first page shows the prefilled SRAM1 to SRAM4. Only this page and the
            // sexual-activity page carry an introduction, and both have EN and ES.
            var page1 = new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = sramForm,
                Introductions = new Dictionary<LANG, string>{
                 { LANG.EN, "To help us learn more about you, would you take the OPTIONS survey? It only takes a few minutes. Only your clinician sees the results. Being honest helps us support you better. Thanks for taking steps toward healthy sexual decisions." },
                 { LANG.ES, "Para ayudarnos a conocer más sobre usted, ¿respondería la encuesta OPTIONS? Solo toma unos minutos. Solo su médico ve los resultados. Ser honesto nos ayuda a brindarle un mejor apoyo. Gracias por tomar medidas para tomar decisiones sexuales saludables." },
                },
                NavigationBarTitle = "Sexual Risk Assessment",
                PageTitle = "Sexual Risk Assessment",
                QuestionIdList = new List<string> { "SRAM1", "SRAM2", "SRAM3", "SRAM4" },
                NextButtonCallback = new Action<QuestionnairePage>(page =>
                {
                    // Every SRAM page uses the same sramForm, so answers from all branches land in
                    // one assessment. The branch checks further on read it directly.
                    var sexuallyActivePage = new QuestionnairePageViewModel
                    {
                        Survey = survey,
                        Form = sramForm,
                        NavigationBarTitle = "Sexual Risk Assessment",
                        PageTitle = "Sexual Activity",
                        QuestionIdList = new List<string> { "SRAM5", "SRAM6", "SRAM7", "SRAM8" },
                        Introductions = new Dictionary<LANG, string>{
                            { LANG.EN, "The following questions will ask about your sexual activity"},
                            { LANG.ES, "Las siguientes preguntas le preguntarán sobre su actividad sexual."},
                        },
                        NextButtonCallback = new Action<QuestionnairePage>(sexualActivityQuestionsPage =>
                        {
                            // Branches on the answers to SRAM5 to SRAM8 just saved on the previous
                            // page. Sexually active leads to sexual history (SRAM15 to SRAM28) and
                            // then satisfaction (SRAM29 onward). Otherwise it leads to the
                            // inactivity pages (SRAM9, then SRAM10 to SRAM14). The cast assumes
                            // the form's handler is a SramQuestionHandler. That always holds for a
                            // newly built form, but a form reused through GetForm must also carry
                            // that handler, or the cast throws.
                            if (((SramQuestionHandler)sramForm.QuestionHandler).SexuallyActive(sramForm.Assessment))
                            {
                                // sexually active
                                var sexualHistoryPage = new QuestionnairePageViewModel
                                {
                                    Survey = survey,
                                    Form = sramForm,
                                    NavigationBarTitle = "Sexual Risk Assessment",
                                    PageTitle = "Sexual History",
                                    QuestionIdList = new List<string> { "SRAM15", "SRAM16", "SRAM17", "SRAM18", "SRAM19", "SRAM20", "SRAM22", "SRAM23", "SRAM24", "SRAM25", "SRAM26", "SRAM27", "SRAM28" },
                                    NextButtonCallback = new Action<QuestionnairePage>(sexualHistoryQuestionsPage =>
                                    {
                                        // Created on each Next press on the history page. SRAM21
                                        // is not in the history list above, so no page of this
                                        // flow shows it.
                                        var satisfactionWithSexualActivity = new QuestionnairePageViewModel
                                        {
                                            Survey = survey,
                                            Form = sramForm,
                                            NavigationBarTitle = "Sexual Risk Assessment",
                                            PageTitle = "Satisfaction with Sexual Activity",
                                            QuestionIdList = new List<string> { "SRAM29" },
                                            NextButtonCallback = new Action<QuestionnairePage>(sexualActivityPage =>
                                            {
                                                // An SRAM29 answer of "1" ends the flow here, so
                                                // SRAM30 to SRAM39 are never asked. Any other value,
                                                // including no answer (""), continues to the second
                                                // satisfaction page.
                                                if (sramForm.Assessment.MeVa("SRAM29", "") == "1")
                                                {
                                                    // Hands control to the caller's callback from the
                                                    // current page and returns, so no further page is
                                                    // pushed.
                                                    nextButtonCallback(sexualActivityPage);
                                                    return;

                                                }

                                                // we continue
                                                var satisfactionWithSexualActivity2 = new QuestionnairePageViewModel
                                                {
                                                    Survey = survey,
                                                    Form = sramForm,
                                                    NavigationBarTitle = "Sexual Risk Assessment",
                                                    PageTitle = "Satisfaction with Sexual Activity",
                                                    QuestionIdList = new List<string> { "SRAM30", "SRAM31", "SRAM32", "SRAM33", "SRAM34", "SRAM35", "SRAM36", "SRAM37", "SRAM38", "SRAM39" },
                                                    NextButtonCallback = nextButtonCallback,
                                                };

                                                // Pushed from the SRAM29 page, so Back from SRAM30
                                                // to SRAM39 returns to SRAM29 with the same form.
                                                sexualActivityPage.Navigation.PushAsync(
                                                    new QuestionnairePage(satisfactionWithSexualActivity2));
                                            }),
                                        };

                                        // The history page's Next pushes the SRAM29 page. SRAM29's
                                        // answer is checked only when Next is pressed on that
                                        // page.
                                        sexualHistoryQuestionsPage.Navigation.PushAsync(new QuestionnairePage(satisfactionWithSexualActivity));

                                    }),
                                };

                                // Pushed from the sexual-activity page, so Back returns there.
                                // Changing SRAM5 to SRAM8 and pressing Next again re-runs the
                                // branch check.
                                sexualActivityQuestionsPage.Navigation.PushAsync(new QuestionnairePage(sexualHistoryPage));

                            }
                            else
                            {
                                // not sexually active
                                var notSexuallyActive = new QuestionnairePageViewModel
                                {
                                    Survey = survey,
                                    Form = sramForm,
                                    NavigationBarTitle = "Sexual Risk Assessment",
                                    PageTitle = "Satisfaction with Sexual Inactivity",
                                    QuestionIdList = new List<string> { "SRAM9" },
                                    NextButtonCallback = new Action<QuestionnairePage>(sexualInactivityPage =>
                                    {
                                        // The last page of the inactive branch. Its Next is the
                                        // caller's callback itself, not a wrapper.
                                        var notActivePage = new QuestionnairePageViewModel
                                        {
                                            Survey = survey,
                                            Form = sramForm,
                                            NavigationBarTitle = "Sexual Risk Assessment",
                                            PageTitle = "Satisfaction with Sexual Inactivity",
                                            QuestionIdList = new List<string> { "SRAM10", "SRAM11", "SRAM12", "SRAM13", "SRAM14" },
                                            NextButtonCallback = nextButtonCallback,
                                        };

                                        // Pushed from the SRAM9 page, so SRAM9's answer does not
                                        // affect whether this page appears.
                                        sexualInactivityPage.Navigation.PushAsync(new QuestionnairePage(notActivePage));
                                    }),
                                };

                                // Reached whenever SexuallyActive returns false for the current
                                // assessment.
                                sexualActivityQuestionsPage.Navigation.PushAsync(new QuestionnairePage(notSexuallyActive));
                            }
                        }),
                    };

                    // Pushed from the first page. Nothing in the first page's callback reads SRAM1
                    // to SRAM4.
                    page.Navigation.PushAsync(new QuestionnairePage(sexuallyActivePage));
                }),
            };

            return page1;
        }

        /// <summary>
        /// The form code and subject are both "SUBSTANCE", and the version-3 template is used. No
        /// records-system delivery type is set.
        /// </summary>
        private QuestionnairePageViewModel SUBSTANCE(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A fresh form per call, with no prefill and no reuse of an earlier substance form.
            var form = new PelvomexForm(AssessmentName.SUBSTANCE, survey, new SubstanceAbuseQuestionHandler());

            // The title string "Substance Abuse Form" differs from the page title set just below.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "SUBSTANCE", "SUBSTANCE", "Substance Abuse Form", "SendGrid:SubstanceHtml_v3");
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "Substance Abuse Assessment",
                NavigationBarTitle = "Substance Abuse Assessment",
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// Adds a records-system delivery that is a plain patient-history encounter document, with
        /// no note and no wrapper. ACE, EPDS and PHQ9 wrap theirs in an outer delivery instead.
        /// </summary>
        private QuestionnairePageViewModel DAST10(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.DAST10, survey, new Dast10QuestionHandler());
            // Subject and title differ only by a suffix. The template id selects the version-3
            // DAST-10 layout.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "DAST10", "DAST-10 Report", "DAST-10 Report by pelvomex®", "SendGrid:Dast10Html_v3");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            // The introduction is in EN and ES, but the license text is English only.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "DAST-10 Assessment",
                NavigationBarTitle = "DAST-10 Assessment",
                NextButtonCallback = nextButtonCallback,
                Introductions = new Dictionary<LANG, string>
                {
                    { LANG.EN, "This section will ask some questions about substance use." },
                    { LANG.ES, "Esta sección hará algunas preguntas sobre el uso de sustancias." }
                },
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Skinner HA (1982). The Drug Abuse Screening Test. Addict Behav 7(4):363-371." },
                },
            };
        }

        /// <summary>
        /// The form code sent with the report is "FTND", not the enum name NIDE, and the subject
        /// and title use FTND too.
        /// </summary>
        private QuestionnairePageViewModel NIDE(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.NIDE, survey, new NideQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "FTND", "FTND Report", "FTND Report by pelvomex®", "SendGrid:NideHtml_v3");
            // Same plain encounter-document records delivery as DAST10 and AUDIT.
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            // No introduction or description. Only the title, the navigation title and an English
            // license text accompany the form.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "Nicotine Dependency",
                NavigationBarTitle = "Nicotine Dependency",
                NextButtonCallback = nextButtonCallback,
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Heatherton TF, Kozlowski LT, Frecker RC, Fagerstrom K.The Fagerstrom Test for Nicotine Dependence: a revision of the Fagerstrom Tolerance Questionnaire.British Journal of Addiction 1991; 86:1119 - 1127." },
                },
            };
        }

        /// <summary>
        /// Same delivery setup as DAST10: e-mail plus an un-noted patient-history encounter
        /// document.
        /// </summary>
        private QuestionnairePageViewModel AUDIT(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.AUDIT, survey, new AuditQuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "AUDIT", "AUDIT Report", "AUDIT Report by pelvomex®", "SendGrid:AuditHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            // No introduction or description are set, only English license text.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "AUDIT Assessment",
                NavigationBarTitle = "AUDIT Assessment",
                NextButtonCallback = nextButtonCallback,
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Babor, T.F.; de la Fuente, J.R.; Saunders, J.; and Grant, M. AUDIT. The Alcohol Use Disorders Identification Test. Guidelines for use in primary health care. Geneva, Switzerland: World Health Organization, 1992." },
                },
            };
        }

        /// <summary>
        /// Uses the version-4 template. The records-system delivery is a plain encounter document.
        /// </summary>
        private QuestionnairePageViewModel GAD7(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.GAD7, survey, new Gad7QuestionHandler());
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "GAD7", "GAD-7 Report", "GAD-7 Report", "SendGrid:Gad7Html_v4");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            // The description carries the two-week time frame in EN and ES. The introduction is a
            // separate sentence in both languages.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                PageTitle = "General Anxiety",
                NavigationBarTitle = "General Anxiety",
                LicenseTexts = new Dictionary<LANG, string> {
                    {
                        LANG.EN, "Spitzer RL, Kroenke K, Williams JBW, Lowe B. A brief measure for assessing generalized anxiety disorder. Arch Inern Med. 2006;166:1092-1097."
                    },
                },
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {
                        LANG.EN, "Over the last 2 weeks"
                    },
                    {
                        LANG.ES, "En las últimas 2 semanas"
                    }
                },
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "This section will ask some questions about any anxiety or nervousness you may be feeling."
                    },
                    {
                        LANG.ES, "Esta sección le hará algunas preguntas sobre cualquier ansiedad o nerviosismo que pueda estar sintiendo."
                    }
                },
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// No delivery option is set, and no texts apart from the title. The collected values feed
        /// the survey's shared data rather than a report.
        /// </summary>
        private QuestionnairePageViewModel CommonPatientInfo(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // Reuses an existing patient-info form when the survey already has one, so earlier
            // entries survive.
            var commonPatientInfoForm = survey.GetForm(AssessmentName.COMMON_PATIENT_INFO) ??
                                        new PelvomexForm(AssessmentName.COMMON_PATIENT_INFO, survey, new CommonPatientInfoQuestionHandler());


            // The page title follows the survey language. Anything other than English gets the
            // Spanish title.
            var commonPatientInfoViewModel = new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = commonPatientInfoForm,
                PageTitle = survey.Language == LANG.EN ? "Patient Information" : "Información Del Paciente"
            };

            // A null date of birth is turned into an empty string, and an empty value leaves the
            // DOB measurement untouched rather than overwriting it with blank.
            var dob = survey.GetDataForPages(PelvomexSurveyConstants.DataForPages.DateOfBirth) ?? "";
            if (dob != "")
            {
                // Reaches the same form through the view model. When the form is reused, the DOB
                // is passed to UM again on each Create call.
                commonPatientInfoViewModel.Form.Assessment.UM("COMMONPATIENTINFO_DOB", dob);
            }

            // The callback is assigned after the view model is created because the lambda reads
            // that same view model's form.
            commonPatientInfoViewModel.NextButtonCallback = page =>
            {
                // Copies every measurement on the form, including the prefilled DOB, into the
                // survey's shared data before moving on. Copying happens on each press of Next, so
                // pressing it again sends the values again.
                foreach (var measurement in commonPatientInfoViewModel.Form.Assessment.Measurements)
                {
                    // Name and value pairs are passed in the order Measurements yields them. What
                    // the survey keeps for a repeated name is up to AddDataForAssessments.
                    commonPatientInfoViewModel.Survey.AddDataForAssessments(measurement.Name, measurement.Value);
                }

                // Runs only after every measurement has been copied, so the survey data is filled
                // before control leaves this page.
                nextButtonCallback(page);
            };

            // Returned with its callback already set, since the assignment above happens before
            // the return.
            return commonPatientInfoViewModel;
        }

        /// <summary>
        /// Builds the form but sets no delivery option, so nothing in this method sends a report.
        /// </summary>
        private QuestionnairePageViewModel CadCheckInQol(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A fresh form on every call, even if the survey already holds a CAD quality-of-life
            // form.
            var form = new PelvomexForm(AssessmentName.CAD_CHECK_IN_QOL, survey, new CadQolQuestionHandler());
            // No language texts are set, only matching navigation and page titles.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                NavigationBarTitle = "Quality of Life",
                PageTitle = "Quality of Life",
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// Uses no handler of its own. Whatever handler the survey's form was built with is the one
        /// in use.
        /// </summary>
        private QuestionnairePageViewModel CadCheckIn(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // Unlike most flows, this form is taken from the survey and never built here. If the
            // survey has no CAD check-in form, Form is null.
            var form = survey.GetForm(AssessmentName.CAD_CHECK_IN);

            // Same titles as the heart-failure and hypertension check-ins.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                NavigationBarTitle = "Check-In",
                PageTitle = "Check-In",
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// Same as the CAD quality-of-life page: a new form with no delivery option set.
        /// </summary>
        private QuestionnairePageViewModel HfCheckInQol(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // A fresh form with the heart-failure quality-of-life handler. No prefill.
            var form = new PelvomexForm(AssessmentName.HF_CHECK_IN_QOL, survey, new HfQolQuestionHandler());
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                NavigationBarTitle = "Quality of Life",
                PageTitle = "Quality of Life",
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// Unlike the CAD and hypertension check-ins, this one also prefills an answer from stored
        /// user data.
        /// </summary>
        private QuestionnairePageViewModel HfCheckIn(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // The form must already exist on the survey. A null result makes the weight prefill
            // below throw.
            var checkIn = survey.GetForm(AssessmentName.HF_CHECK_IN);
            // The view model is built before the prefill. Both refer to the same form object, so
            // the prefill still shows on this page.
            var hfCheckInViewModel = new QuestionnairePageViewModel
            {
                Form = checkIn,
                Survey = survey,
                NavigationBarTitle = "Check-In",
                PageTitle = "Check-In",
                NextButtonCallback = nextButtonCallback,
            };


            // Populate weight
            var weight = User.SI.AtVa("weight", "");
            // An empty stored weight leaves HFCHECKIN3 without a placeholder or a value. When a
            // weight exists, it is shown as the English placeholder and also saved as the answer.
            if (weight != "")
            {
                // Only an EN placeholder is added. A survey in another language gets no
                // placeholder from this line, though the answer below is still set.
                checkIn.QuestionHandler.GetQuestion("HFCHECKIN3").AddPlaceholder(LANG.EN, weight);
                // Passed to UM outside any App.RealmWrite block, unlike the SRAM prefill.
                checkIn.Assessment.UM("HFCHECKIN3", weight);
            }


            // Weight is read again on every Create call, so a changed stored weight is picked up
            // the next time.
            return hfCheckInViewModel;
        }

        /// <summary>
        /// Relies fully on the survey's form and applies no prefill.
        /// </summary>
        private QuestionnairePageViewModel HypertensionCheckInFlow(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // Taken from the survey without a fallback, so a missing form gives a view model whose
            // Form is null.
            var form = survey.GetForm(AssessmentName.HYPERTENSION_CHECK_IN);

            // Same titles and shape as the CAD check-in page.
            return new QuestionnairePageViewModel
            {
                Form = form,
                Survey = survey,
                NavigationBarTitle = "Check-In",
                PageTitle = "Check-In",
                NextButtonCallback = nextButtonCallback,
            };
        }

        /// <summary>
        /// Builds a new form each time and tags its assessment with the app's CSN attribute. It
        /// sets no delivery option, no texts and no page title.
        /// </summary>
        private QuestionnairePageViewModel NavigatERCareJourneyQuestionnaire(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.NAVIGATER_CARE_JOURNEY_QUESTIONNAIRE, survey, new NavigatERCareJourneyQuestionHandler());
            // The CSN number is attached to the assessment as an attribute, not asked as a
            // question. It defaults to an empty string when the app has none.
            var navigaterCsnNumber = App.GetAttribute("navigater_csn_number", "");
            // Set on the new form before the page exists, so the tag is present even if the user
            // answers nothing. An empty string is stored when the app holds no value.
            form.Assessment.SA("navigater_csn_number", navigaterCsnNumber);

            // The Next button reads "Submit", and this is the only view model here with a close
            // callback.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                CloseButtonCallback = () =>
                {
                    // Closing pops a modal from the app's main page, so this flow must be shown
                    // modally for the close button to work.
                    Application.Current.MainPage.Navigation.PopModalAsync();
                },
                NextButtonText = "Submit",
            };
        }

        /// <summary>
        /// The description is built with two spans so that only the time frame is shown in the
        /// highlight colour.
        /// </summary>
        private QuestionnairePageViewModel TEST(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // No delivery option is set, so this flow shows pages without configuring any report.
            var form = new PelvomexForm(AssessmentName.TEST, survey, new TestQuestionHandler());
            // Created first so that the license text and the description can be added afterwards.
            var viewmodel = new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                PageTitle = "Happiness/Sadness Assessment",
                NavigationBarTitle = "Happiness/Sadness Assessment",
                NextButtonCallback = nextButtonCallback,
            };

            // The same license line appears on PHQ9 and PHQ2.
            viewmodel.LicenseTexts = new Dictionary<LANG, string>
            {
                { LANG.EN, "Spitzer, Robert L. Patient Health Questionnaire : PHQ. [New York] :[New York State Psychiatric Institute], 1999." },
            };

            // AddDescription is used here instead of a dictionary initializer because a
            // FormattedString with coloured spans is needed.
            var descriptionText = new FormattedString();
            // The first span has no colour set, so it keeps the label's default. Its trailing
            // space separates it from the coloured span.
            descriptionText.Spans.Add(new Span { Text = "This section will ask you some questions about your happiness and sadness " });
            // Only this span gets the highlight colour. A change to the time frame wording should
            // stay in this span.
            descriptionText.Spans.Add(new Span { Text = "over the last two weeks...", TextColor = UI.PelvomexBlue });
            // Only EN is added. A Spanish survey has no description from this builder.
            viewmodel.AddDescription(LANG.EN, descriptionText);
            return viewmodel;
        }

        /// <summary>
        /// The records-system delivery is a questionnaire delivery wrapping a noted encounter
        /// document, the same shape as PHQ9.
        /// </summary>
        private QuestionnairePageViewModel EPDS(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.EPDS, survey, new EpdsQuestionHandler());
            // Subject and title are both "EPDS Assessment", with the version-2 template.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "EPDS", "EPDS Assessment", "EPDS Assessment", "SendGrid:EpdsHtml_v2");
            // EPDS is sent as a questionnaire delivery with an annotated encounter document. 23 is
            // passed as given.
            form.DeliveryOption.AthenaDeliveryType = new AthenaQuestionnaireDelivery(
                new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY)
                {
                    Note = "Edinburgh Depression Screener",
                },
                23
            );

            // No introduction or description, only an English license text.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                PageTitle = "EPDS Assessment",
                NavigationBarTitle = "EPDS Assessment",
                NextButtonCallback = nextButtonCallback,
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Cox, J.L., Holden, J.M., and Sagovsky, R. 1987. Detection of postnatal depression: Development of the 10-item Edinburgh Postnatal Depression Scale. British Journal of Psychiatry 150:782-786." }
                },
            };
        }

        /// <summary>
        /// Combines e-mail delivery with a noted encounter document wrapped in a questionnaire
        /// delivery.
        /// </summary>
        private QuestionnairePageViewModel PHQ9(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.PHQ9, survey, new Phq9QuestionHandler());
            // Uses the version-5 template. PHQ2 uses its own version-2 template.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PHQ9", "PHQ-9 Report", "PHQ-9 Report by pelvomex®", "SendGrid:Phq9Html_v5");
            // Same questionnaire-delivery shape as EPDS, with 1 passed instead.
            form.DeliveryOption.AthenaDeliveryType = new AthenaQuestionnaireDelivery(new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY)
            {
                Note = "Patient Health Questionnaire-9",
            }, 1);
            // The initializer covers only the core fields. The texts are assigned on the following
            // lines.
            var page = new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                PageTitle = "Happiness/Sadness Assessment",
                NavigationBarTitle = "Happiness/Sadness Assessment",
                NextButtonCallback = nextButtonCallback
            };
            // EN and ES introductions. The coloured description below is EN only.
            page.Introductions = new Dictionary<LANG, string>
            {
                { LANG.EN, "This section will ask some questions relating to your happiness and sadness." },
                { LANG.ES, "Esta sección le hará algunas preguntas relacionadas con su felicidad y tristeza." }
            };
            // Identical license text to TEST and PHQ2.
            page.LicenseTexts = new Dictionary<LANG, string>
            {
                { LANG.EN, "Spitzer, Robert L. Patient Health Questionnaire : PHQ. [New York] :[New York State Psychiatric Institute], 1999." },
            };

            // Built like TEST's description: a plain span followed by a highlighted time-frame
            // span.
            var descriptionText = new FormattedString();
            descriptionText.Spans.Add(new Span { Text = "This section will ask you some questions about your happiness and sadness " });
            descriptionText.Spans.Add(new Span { Text = "over the last two weeks...", TextColor = UI.PelvomexBlue });

            // AddDescription takes one language at a time. An ES description would need its own
            // call.
            page.AddDescription(LANG.EN, descriptionText);

            return page;
        }

        /// <summary>
        /// Page texts match PHQ9 exactly. The difference is delivery: e-mail only, with no
        /// records-system type.
        /// </summary>
        private QuestionnairePageViewModel PHQ2(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.PHQ2, survey, new Phq2QuestionHandler());
            // The PHQ-2 form code and its own template id keep these reports apart from PHQ9
            // reports.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PHQ2", "PHQ-2 Report", "PHQ-2 Report by pelvomex®", "SendGrid:Phq2Html_v2");
            var page = new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                PageTitle = "Happiness/Sadness Assessment",
                NavigationBarTitle = "Happiness/Sadness Assessment",
                NextButtonCallback = nextButtonCallback
            };
            // Same two-language introduction as PHQ9.
            page.Introductions = new Dictionary<LANG, string>
            {
                { LANG.EN, "This section will ask some questions relating to your happiness and sadness." },
                { LANG.ES, "Esta sección le hará algunas preguntas relacionadas con su felicidad y tristeza." }
            };

            // Same license line as PHQ9 and TEST.
            page.LicenseTexts = new Dictionary<LANG, string>
            {
                { LANG.EN, "Spitzer, Robert L. Patient Health Questionnaire : PHQ. [New York] :[New York State Psychiatric Institute], 1999." },
            };

            // Same two-span description as PHQ9. Only the EN version is added.
            var descriptionText = new FormattedString();
            descriptionText.Spans.Add(new Span { Text = "This section will ask you some questions about your happiness and sadness " });
            descriptionText.Spans.Add(new Span { Text = "over the last two weeks...", TextColor = UI.PelvomexBlue });

            // Without this call the page would have no description at all, because the initializer
            // sets none.
            page.AddDescription(LANG.EN, descriptionText);

            return page;
        }

        /// <summary>
        /// E-mail plus a plain encounter document. The page shows only a title and an English
        /// license text.
        /// </summary>
        private QuestionnairePageViewModel PDI(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.PDI, survey, new PainDisabilityIndexQuestionHandler());
            // The template id's name differs from the form code "PDI".
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "PDI", "PDI Assessment", "PDI Assessment by pelvomex®", "SendGrid:PainDisabilityHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "PDI Assessment",
                LicenseTexts = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Pollard CA. Preliminary validity study of the pain disability index. Perceptual and Motor Skills. 1984; 59:974." },
                },
            };
        }

        /// <summary>
        /// Delivery matches PDI. The only difference in construction is how the handler reaches the
        /// form.
        /// </summary>
        private QuestionnairePageViewModel NDI(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // Held in a local so it can be set in the form's initializer below.
            var handler = new NdiQuestionHandler();
            // The handler is assigned through the initializer and not passed to the constructor.
            // Anything the constructor does with its handler argument sees null here.
            var form = new PelvomexForm(AssessmentName.NDI, survey, null)
            {
                QuestionHandler = handler
            };
            // Runs after the initializer, so the handler is already set on the form when delivery
            // is configured.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "NDI", "NDI Assessment", "NDI Assessment by pelvomex®", "SendGrid:NdiHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "NDI Assessment"
            };
        }

        /// <summary>
        /// The only builder that chooses its delivery type from account data. The form and page are
        /// the same on both branches.
        /// </summary>
        private QuestionnairePageViewModel OSW(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.OSW, survey, new OswQuestionHandler());
            // Partner clinic check: only this exact account e-mail gets the TRAC delivery with an
            // extra file-delivery template and a clinical-document records entry. Every other
            // account gets the e-mail report and a patient-history encounter document. The
            // comparison is exact and case-sensitive, so an e-mail stored in different casing
            // falls to the else branch.
            if (User.SI.Email.Equals("partnerclinic@clinic.example"))
            {
                // The TRAC call passes one more argument than the e-mail calls: a file-delivery
                // template id after the e-mail template.
                form.SetDeliveryOption(DeliveryType.TRAC, survey.GetPin(), "OSW", "Modified Oswestry Assessment", "Modified Oswestry Assessment", "SendGrid:OswHtml_v3", "Quavania:FileDelivery");
                // A clinical document rather than an encounter document, set only on this branch.
                form.DeliveryOption.AthenaDeliveryType = new AthenaDocumentDelivery(AthenaDocumentSubclass.CLINICALDOCUMENT);
            }
            else
            {
                // Same report texts and template as the TRAC branch, without the file-delivery
                // template.
                form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "OSW", "Modified Oswestry Assessment", "Modified Oswestry Assessment", "SendGrid:OswHtml_v3");
                form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            }
            // Built after the if/else, so both branches return the same page setup.
            return new QuestionnairePageViewModel
            {
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "Modified Oswestry Assessment"
            };
        }

        /// <summary>
        /// E-mail plus a plain encounter document. The introduction sets a one-week time frame in
        /// EN and ES.
        /// </summary>
        private QuestionnairePageViewModel QUICKDASH(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.QUICKDASH, survey, new QuickDashQuestionHandler());
            // The subject and title keep the lower-case "quick" spelling of the page title.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "QUICKDASH", "quickDASH Assessment", "quickDASH Assessment", "SendGrid:QuickDashHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);
            return new QuestionnairePageViewModel
            {
                Introductions = new Dictionary<LANG, string>
                {
                    { LANG.EN, "Please rate your ability to do the following activities in the last week" },
                    { LANG.ES, "Por favor califique su capacidad para hacer las siguientes actividades en la última semana" },
                },
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "quickDASH Assessment"
            };
        }

        /// <summary>
        /// The description is in EN and ES. There is no introduction or license text.
        /// </summary>
        private QuestionnairePageViewModel LEFS(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.LEFS, survey, new LefsQuestionHandler());
            // The same form code "LEFS" is used in both the subject and the title.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "LEFS", "LEFS Assessment", "LEFS Assessment", "SendGrid:LefsHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            return new QuestionnairePageViewModel
            {
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    { LANG.EN, "Today, do you or would you have any difficulty at all with" },
                    { LANG.ES, "Hoy en día, ¿tiene alguna dificultad con usted?" },
                },
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "LEFS Assessment"
            };
        }

        /// <summary>
        /// E-mail plus a plain encounter document, like LEFS and QUICKDASH.
        /// </summary>
        private QuestionnairePageViewModel HDI(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            var form = new PelvomexForm(AssessmentName.HDI, survey, new HdiQuestionHandler());
            // Subject and title are identical.
            form.SetDeliveryOption(DeliveryType.EMAIL, survey.GetPin(), "HDI", "HDI Assessment", "HDI Assessment", "SendGrid:HdiHtml_v2");
            form.DeliveryOption.AthenaDeliveryType = new AthenaEncounterDocumentDelivery(AthenaEncounterDocumentSubclass.PATIENTHISTORY);

            // The same sentence is set as both introduction and description, so it can appear
            // twice depending on how the page shows them.
            return new QuestionnairePageViewModel
            {
                Introductions = new Dictionary<LANG, string>
                {
                    {
                        LANG.EN, "Answer each question as it pertains to your headache only"
                    },
                    {
                        LANG.ES, "Responda a cada pregunta en lo que respecta a su dolor de cabeza solamente"
                    }
                },
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {
                        LANG.EN, "Answer each question as it pertains to your headache only"
                    },
                    {
                        LANG.ES, "Responda a cada pregunta en lo que respecta a su dolor de cabeza solamente"
                    }
                },
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "HDI Assessment"
            };
        }

        /// <summary>
        /// Single page with an English-only description and no introduction or license text.
        /// </summary>
        private QuestionnairePageViewModel WOMAC(PelvomexSurvey survey, Action<QuestionnairePage> nextButtonCallback)
        {
            // No delivery option is set for WOMAC in this method.
            var form = new PelvomexForm(AssessmentName.WOMAC, survey, new WomacQuestionHandler());
            // No ES description, so a Spanish survey shows none from this builder.
            return new QuestionnairePageViewModel
            {
                Descriptions = new Dictionary<LANG, FormattedString>
                {
                    {
                        LANG.EN, "This section will ask you about your hip/knee over the last 48 hours. If you are unsure about how to answer a question, please give the best answer you can."
                    }
                },
                Survey = survey,
                Form = form,
                NextButtonCallback = nextButtonCallback,
                PageTitle = "WOMAC Assessment"
            };
        }
    }
}
