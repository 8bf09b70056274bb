/*
 * Defines a ten-question back-pain questionnaire with English and Spanish text, and turns its
 * answers into a percentage, a severity band and report keys. The constructor builds one
 * AnswerValueList per question, each valued -1 and 0 to 5, and registers it with AddQuestion under
 * an Id from OSW1 to OSW10. GetScore walks Questions and asks MeVaDo for each Id with a default of
 * -2. It skips -2, removes 5 from the maximum for each -1, and adds any other value.
 * FinalizeAssessment and GetSubs each call GetScore on their own and pick one of five bands with
 * the same exclusive thresholds. FinalizeAssessment passes the score and band to SA inside
 * App.RealmWrite, while GetSubs returns the per-question answer keys, the score and the band in a
 * new JObject.
 */
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using Newtonsoft.Json.Linq;
namespace ZalriNor.QuestionHandlers.Other
{
    /// <summary>
    /// Ten-item back-pain questionnaire. Each answer scores 0 to 5, and -1 means "not applicable".
    /// The percentage score and its severity band are written to the assessment and supplied as
    /// report substitutions.
    /// </summary>
    public class OswQuestionHandler 
        : AbstractPelvomexQuestionHandler
    {
        /// <summary>
        /// All ten questions share one layout: -1 for "Not Applicable", then 0 to 5 from least to
        /// most limited. GetScore assumes 5 is the top value of every question, so adding a higher
        /// value would break the fixed maximum of 50.
        /// </summary>
        public OswQuestionHandler()
        {
            // The -1 entry must keep its value. GetScore treats -1 as "not applicable" and takes
            // it out of the maximum instead of adding it to the score.
            var OSW1_AnswersPainIntensity = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can tolerate the pain I have without having to use pain medication.")
                                     .AddText(LANG.ES, "Puedo tolerar el dolor que tengo sin tener que usar medicamentos para el dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "The pain is bad, but I can manage without having to take pain medication.")
                                     .AddText(LANG.ES, "El dolor es intenso, pero puedo controlarlo sin tener que tomar medicamentos para el dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain medication provides me with complete relief from pain.")
                                     .AddText(LANG.ES, "La medicación para el dolor me proporciona un alivio completo del dolor."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain medication provides me with moderate relief from pain.")
                                     .AddText(LANG.ES, "La medicación para el dolor me proporciona un alivio moderado del dolor."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Pain medication provides me with little relief from pain.")
                                     .AddText(LANG.ES, "La medicación para el dolor me proporciona poco alivio del dolor."))
                .Add(new ValuePair(5).AddText(LANG.EN, "Pain medication has no effect on my pain.")
                                     .AddText(LANG.ES, "La medicación para el dolor no tiene efecto en mi dolor."));
            // The question Id is reused in GetScore and GetSubs and forms the substitution key
            // "_OSW1_<value>_". Ids must stay unique, or GetSubs would add the same key twice.
            AddQuestion(new PelvomexQuestion("OSW1", OSW1_AnswersPainIntensity)
                    .AddTitle(LANG.EN, "Pain Intensity")
                    .AddTitle(LANG.ES, "Intensidad del dolor")
                    .AddText(LANG.EN, "Pain Intensity")
                    .AddText(LANG.ES, "Intensidad del dolor"));

            // Personal-care answers use the same value ladder as the pain list. A person who needs
            // help every day (4) adds 4 to the sum in GetScore, and the six scored values here are
            // the only ones this question is given.
            var OSW2_AnswersPersonalCare = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can look after myself normally without causing increased pain.")
                                     .AddText(LANG.ES, "Puedo cuidarme normalmente sin causar más dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can look after myself normally but it increases my pain.")
                                     .AddText(LANG.ES, "Puedo cuidarme normalmente pero aumenta mi dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "It is painful to look after myself and I am slow and careful.")
                                     .AddText(LANG.ES, "Es doloroso cuidarme y soy lento y cuidadoso."))
                .Add(new ValuePair(3).AddText(LANG.EN, "I need help, but I am able to manage most of my personal care.")
                                     .AddText(LANG.ES, "Necesito ayuda, pero puedo manejar la mayor parte de mi cuidado personal."))
                .Add(new ValuePair(4).AddText(LANG.EN, "I need help every day in most aspects of my care.")
                                     .AddText(LANG.ES, "Necesito ayuda todos los días en la mayoría de los aspectos de mi cuidado."))
                .Add(new ValuePair(5).AddText(LANG.EN, "I do not get dressed, I wash with difficulty and stay in bed.")
                                     .AddText(LANG.ES, "No me visto, me lavo con dificultad y me quedo en la cama."));
            // The Id string is the only link between this question and the keys built in GetSubs.
            // When MeVaDo returns 3 for "OSW2", the report key becomes "_OSW2_3_".
            AddQuestion(new PelvomexQuestion("OSW2", OSW2_AnswersPersonalCare)
                    .AddTitle(LANG.EN, "Personal Care")
                    .AddTitle(LANG.ES, "Cuidado personal")
                    .AddText(LANG.EN, "Personal care (washing, dressing etc)")
                    .AddText(LANG.ES, "Cuidado personal (lavado, vestidor, etc.)"));

            // Lifting answers run from heavy weights without extra pain (0) to lifting nothing at
            // all (5). The texts are long, but only the numeric ValuePair value reaches the score.
            var OSW3_AnswersLifting = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can lift heavy weights without increased pain.")
                                     .AddText(LANG.ES, "Puedo levantar pesas pesadas sin aumentar el dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can lift heavy weights, but it causes increased pain.")
                                     .AddText(LANG.ES, "Puedo levantar pesos pesados, pero me causa un aumento del dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me from lifting heavy weights off the floor, but I can manage if the weights are conveniently positioned (e.g., on a table).")
                                     .AddText(LANG.ES, "El dolor me impide levantar pesas pesadas del piso, pero puedo controlar si las pesas están colocadas convenientemente (por ejemplo, sobre una mesa)."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from lifting heavy weights, but I can manage light to medium weights if they are conveniently positioned.")
                                     .AddText(LANG.ES, "El dolor me impide levantar pesos pesados, pero puedo manejar pesos livianos y medianos si están convenientemente colocados."))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can lift very light weights.")
                                     .AddText(LANG.ES, "Puedo levantar pesas muy ligeras"))
                .Add(new ValuePair(5).AddText(LANG.EN, "I cannot lift or carry anything at all.")
                                     .AddText(LANG.ES, "No puedo levantar ni cargar nada."));
            // With Id "OSW3", a reading of 5 here adds 5 to the sum. If the other nine questions
            // were all not applicable, the maximum would drop to 5 and the score would be 5 / 5 *
            // 100 = 100%, which is band 4.
            AddQuestion(new PelvomexQuestion("OSW3", OSW3_AnswersLifting)
                    .AddTitle(LANG.EN, "Lifting")
                    .AddTitle(LANG.ES, "Levantamiento")
                    .AddText(LANG.EN, "Lifting")
                    .AddText(LANG.ES, "Levantamiento"));

            // Walking limits tighten as the value rises: no limit (0), then 1, 1/2 and 1/4 mile (1
            // to 3), then crutches or a cane (4) and mostly in bed (5). The values stay in that
            // order so a higher number keeps meaning more limitation.
            var OSW4_AnswersWalking = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "Pain does not prevent me walking any distance.")
                                     .AddText(LANG.ES, "El dolor no me impide caminar ninguna distancia."))
                .Add(new ValuePair(1).AddText(LANG.EN, "Pain prevents me from walking more than 1 mile (1 mile = 1.6 km).")
                                     .AddText(LANG.ES, "El dolor me impide caminar más de 1 milla (1 milla = 1.6 km)."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me from walking more than 1/2 mile.")
                                     .AddText(LANG.ES, "El dolor me impide caminar más de media milla."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from walking more than 1/4 mile.")
                                     .AddText(LANG.ES, "El dolor me impide caminar más de 1/4 de milla."))
                .Add(new ValuePair(4).AddText(LANG.EN, "I can walk only with crutches or a cane.")
                                     .AddText(LANG.ES, "Solo puedo caminar con muletas o con un bastón."))
                .Add(new ValuePair(5).AddText(LANG.EN, "I am in bed most of the time and have to crawl to the toilet.")
                                     .AddText(LANG.ES, "Estoy en la cama la mayor parte del tiempo y tengo que arrastrarme al baño."));
            // Each question gets its title and text only through these AddTitle and AddText calls,
            // and only for LANG.EN and LANG.ES. No other language is set anywhere in this class.
            AddQuestion(new PelvomexQuestion("OSW4", OSW4_AnswersWalking)
                    .AddTitle(LANG.EN, "Walking")
                    .AddTitle(LANG.ES, "Para caminar")
                    .AddText(LANG.EN, "Walking")
                    .AddText(LANG.ES, "Para caminar"));

            // Sitting answers take the usual -1 and 0 to 5 values. A 2 here (at most 1 hour)
            // counts the same as a 2 on any other question, because GetScore adds raw values with
            // no weight per question.
            var OSW5_AnswersSitting = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can sit in any chair as long as I like.")
                                     .AddText(LANG.ES, "Puedo sentarme en cualquier silla todo el tiempo que quiera."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can only sit in my favorite chair as long as I like.")
                                     .AddText(LANG.ES, "Solo puedo sentarme en mi silla favorita todo el tiempo que quiera."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me sitting more than 1 hour.")
                                     .AddText(LANG.ES, "El dolor me impide sentarme más de 1 hora."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from sitting more than 1/2 hour.")
                                     .AddText(LANG.ES, "El dolor me impide sentarme más de 1/2 hora."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Pain prevents me from sitting more than 10 minutes.")
                                     .AddText(LANG.ES, "El dolor me impide sentarme más de 10 minutos."))
                .Add(new ValuePair(5).AddText(LANG.EN, "Pain prevents me from sitting at all.")
                                     .AddText(LANG.ES, "El dolor me impide sentarme en absoluto."));
            // Registers sitting under Id "OSW5". GetSubs adds one key for it whatever the reading
            // is, such as "_OSW5_0_" for the first scored choice.
            AddQuestion(new PelvomexQuestion("OSW5", OSW5_AnswersSitting)
                    .AddTitle(LANG.EN, "Sitting")
                    .AddTitle(LANG.ES, "Sentado")
                    .AddText(LANG.EN, "Sitting")
                    .AddText(LANG.ES, "Sentado"));

            // Standing answers mirror the sitting list. The time limits of 1 hour, 1/2 hour and 10
            // minutes hold values 2, 3 and 4.
            var OSW6_AnswersStanding = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can stand as long as I want without increased pain.")
                                     .AddText(LANG.ES, "Puedo aguantar tanto tiempo como quiera sin aumentar el dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can stand as long as I want but it increases my pain.")
                                     .AddText(LANG.ES, "Puedo aguantar tanto tiempo como quiera pero aumenta mi dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me from standing for more than 1 hour.")
                                     .AddText(LANG.ES, "El dolor me impide estar de pie por más de 1 hora."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from standing for more than 1/2 hour.")
                                     .AddText(LANG.ES, "El dolor me impide estar de pie por más de 1/2 hora."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Pain prevents me from standing for more than 10 minutes.")
                                     .AddText(LANG.ES, "El dolor me impide estar de pie por más de 10 minutos."))
                .Add(new ValuePair(5).AddText(LANG.EN, "Pain prevents me from standing at all.")
                                     .AddText(LANG.ES, "El dolor me impide pararme en absoluto."));
            // As with every question here, QuestionType.LIST_VERTICAL is passed to the
            // AnswerValueList and not to PelvomexQuestion. To change one question's layout, change
            // its answer list.
            AddQuestion(new PelvomexQuestion("OSW6", OSW6_AnswersStanding)
                    .AddTitle(LANG.EN, "Standing")
                    .AddTitle(LANG.ES, "En pie")
                    .AddText(LANG.EN, "Standing")
                    .AddText(LANG.ES, "En pie"));

            // Sleeping answers rise with lost sleep: medication needed to sleep well (1), then
            // under 6, 4 and 2 hours even with medication (2 to 4), then no sleep at all (5).
            var OSW7_AnswersSleeping = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "Pain does not prevent me from sleeping well.")
                                     .AddText(LANG.ES, "El dolor no me impide dormir bien."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can sleep well only by using pain medication.")
                                     .AddText(LANG.ES, "Puedo dormir bien solo con medicamentos para el dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Even when I take medication, I sleep less than 6 hours.")
                                     .AddText(LANG.ES, "Incluso cuando tomo medicamentos, duermo menos de 6 horas."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Even when I take medication, I sleep less than 4 hours.")
                                     .AddText(LANG.ES, "Incluso cuando tomo medicamentos, duermo menos de 4 horas."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Even when I take medication, I sleep less than 2 hours.")
                                     .AddText(LANG.ES, "Incluso cuando tomo medicamentos, duermo menos de 2 horas."))
                .Add(new ValuePair(5).AddText(LANG.EN, "Pain prevents me from sleeping at all.")
                                     .AddText(LANG.ES, "El dolor me impide dormir en absoluto."));
            // Seventh question, Id "OSW7". A reading of 5 here with 0 on every other question
            // gives 5 / 50 * 100 = 10%, which is band 0.
            AddQuestion(new PelvomexQuestion("OSW7", OSW7_AnswersSleeping)
                    .AddTitle(LANG.EN, "Sleeping")
                    .AddTitle(LANG.ES, "Dormido")
                    .AddText(LANG.EN, "Sleeping")
                    .AddText(LANG.ES, "Dormido"));

            // Social-life answers run from a normal life with no extra pain (0) to hardly any
            // social life (5). Skipping is scored differently from answering 0: a 0 keeps the
            // maximum at 50, while -1 lowers it to 45.
            var OSW8_AnswersSocialLife = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "My social life is normal and does not increase my pain.")
                                     .AddText(LANG.ES, "Mi vida social es normal y no aumenta mi dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "My social life is normal, but it increases my level of pain.")
                                     .AddText(LANG.ES, "Mi vida social es normal, pero aumenta mi nivel de dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "Pain prevents me from participating in more energetic activities (e.g., sports, dancing).")
                                     .AddText(LANG.ES, "El dolor me impide participar en actividades más energéticas (por ejemplo, deportes, bailar)."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from going out very often.")
                                     .AddText(LANG.ES, "El dolor me impide salir muy a menudo."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Pain has restricted my social life to my home.")
                                     .AddText(LANG.ES, "El dolor ha restringido mi vida social a mi hogar."))
                .Add(new ValuePair(5).AddText(LANG.EN, "I have hardly any social life because of my pain.")
                                     .AddText(LANG.ES, "Casi no tengo vida social debido a mi dolor."));
            // Example for the scoring below: eight readings of 4 and two of 0 across the questions
            // sum to 32. That gives 32 / 50 * 100 = 64%, which is band 3.
            AddQuestion(new PelvomexQuestion("OSW8", OSW8_AnswersSocialLife)
                    .AddTitle(LANG.EN, "Social life")
                    .AddTitle(LANG.ES, "Vida social")
                    .AddText(LANG.EN, "Social life")
                    .AddText(LANG.ES, "Vida social"));

            // Traveling answers limit trips to under 2 hours (2), under 1 hour (3), short
            // necessary journeys under half an hour (4), or medical visits only (5).
            var OSW9_AnswersTraveling = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "I can travel anywhere without increased pain.")
                                     .AddText(LANG.ES, "Puedo viajar a cualquier parte sin mayor dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "I can travel anywhere, but it increases my pain.")
                                     .AddText(LANG.ES, "Puedo viajar a cualquier parte, pero aumenta mi dolor."))
                .Add(new ValuePair(2).AddText(LANG.EN, "My pain restricts my travel over 2 hours.")
                                     .AddText(LANG.ES, "Mi dolor restringe mi viaje por más de 2 horas."))
                .Add(new ValuePair(3).AddText(LANG.EN, "My pain restricts my travel over 1 hour.")
                                     .AddText(LANG.ES, "Mi dolor restringe mi viaje de más de 1 hora."))
                .Add(new ValuePair(4).AddText(LANG.EN, "My pain restricts my travel to short necessary journeys under 1/2 hour.")
                                     .AddText(LANG.ES, "Mi dolor restringe mi viaje a viajes cortos necesarios de menos de 1/2 hora."))
                .Add(new ValuePair(5).AddText(LANG.EN, "My pain prevents all travel except for visits to the physician / therapist or hospital.")
                                     .AddText(LANG.ES, "Mi dolor impide todos los viajes excepto las visitas al médico / terapeuta o al hospital."));
            // Ninth question, Id "OSW9". Its GetSubs key is built the same way as the others, so a
            // reading of 2 gives "_OSW9_2_".
            AddQuestion(new PelvomexQuestion("OSW9", OSW9_AnswersTraveling)
                    .AddTitle(LANG.EN, "Traveling")
                    .AddTitle(LANG.ES, "De viaje")
                    .AddText(LANG.EN, "Traveling")
                    .AddText(LANG.ES, "De viaje"));

            // Work and homemaking answers. A reading of 1 means pain rises but all duties still
            // get done, so it adds only 1 point to the sum.
            var OSW10_AnswersEmploymentHomemaking = new AnswerValueList(QuestionType.LIST_VERTICAL)
                .Add(new ValuePair(-1).AddText(LANG.EN, "Not Applicable").AddText(LANG.ES, "No aplica"))
                .Add(new ValuePair(0).AddText(LANG.EN, "My normal homemaking / job activities do not cause pain.")
                                     .AddText(LANG.ES, "Mis actividades domésticas / de trabajo normales no causan dolor."))
                .Add(new ValuePair(1).AddText(LANG.EN, "My normal homemaking / job activities increase my pain, but I can still perform all that is required of me.")
                                     .AddText(LANG.ES, "Mis actividades domésticas / de trabajo normales aumentan mi dolor, pero todavía puedo realizar todo lo que se requiere de mí."))
                .Add(new ValuePair(2).AddText(LANG.EN, "I can perform most of my homemaking / job duties, but pain prevents me from performing more physically stressful activities (e.g., lifting, vacuuming).")
                                     .AddText(LANG.ES, "Puedo realizar la mayoría de mis tareas domésticas / tareas de trabajo, pero el dolor me impide realizar actividades más estresantes físicamente (por ejemplo, levantar objetos, pasar la aspiradora)."))
                .Add(new ValuePair(3).AddText(LANG.EN, "Pain prevents me from doing anything but light duties.")
                                     .AddText(LANG.ES, "El dolor me impide hacer cualquier cosa que no sean tareas ligeras."))
                .Add(new ValuePair(4).AddText(LANG.EN, "Pain prevents me from doing even light duties.")
                                     .AddText(LANG.ES, "El dolor me impide hacer incluso tareas ligeras."))
                .Add(new ValuePair(5).AddText(LANG.EN, "Pain prevents me from performing any job or homemaking chores.")
                                     .AddText(LANG.ES, "El dolor me impide realizar cualquier trabajo o tareas domésticas."));
            // Tenth and last registration. GetScore and GetSubs both walk Questions, so these
            // AddQuestion calls decide which Ids are read and scored.
            AddQuestion(new PelvomexQuestion("OSW10", OSW10_AnswersEmploymentHomemaking)
                    .AddTitle(LANG.EN, "Employment / Homemaking")
                    .AddTitle(LANG.ES, "Empleo / Tareas")
                    .AddText(LANG.EN, "Employment / Homemaking")
                    .AddText(LANG.ES, "Empleo / Tareas"));
        }

        /// <summary>
        /// Works out the score first and then writes everything inside one Realm write, because
        /// Realm objects can only be changed within a write transaction.
        /// </summary>
        public override void FinalizeAssessment(Assessment assessment)
        {
            // The score is captured by the lambda below. GetScore only reads answers through
            // MeVaDo, so none of its work has to sit inside the write.
            var score = GetScore(assessment);

            // Both SA calls, the score text and one band key, run inside this single lambda passed
            // to App.RealmWrite.
            App.RealmWrite(() => {
                // Stored rounded to a whole number, but the band below is chosen from the
                // unrounded score. For example, 80.4 is stored as "80" yet marks band 4.
                assessment.SA("SCORE_OSW", score.ToString("F0"));
                // Only one band key is set per call, and each threshold is exclusive. Exactly 20
                // falls in band 0, 20.1 in band 1, and exactly 80 in band 3. These thresholds must
                // match the ones in GetSubs.
                if (score > 80)
                {
                    // Band 4 is reached only above 80. For example, all ten answers at 5 give
                    // 100%.
                    assessment.SA("_OSWSCORERANGE_4_", SELECTED_ROW);
                }
                else if (score > 60)
                {
                    // Band 3 covers over 60 up to 80. Eight answers of 4 and two of 0 give 32 / 50
                    // = 64%.
                    assessment.SA("_OSWSCORERANGE_3_", SELECTED_ROW);
                }
                else if (score > 40)
                {
                    // Band 2 covers over 40 up to 60. A sum of 22 with no question skipped gives
                    // 44%.
                    assessment.SA("_OSWSCORERANGE_2_", SELECTED_ROW);
                }
                else if (score > 20)
                {
                    // Band 1 covers over 20 up to 40. A sum of 15 with no question skipped gives
                    // 30%.
                    assessment.SA("_OSWSCORERANGE_1_", SELECTED_ROW);
                }
                else
                {
                    // Band 0 takes everything else. That includes 0% when every answer is 0, when
                    // all ten are not applicable, and when every reading is the -2 default.
                    assessment.SA("_OSWSCORERANGE_0_", SELECTED_ROW);
                }
                
            });

            
        }

        /// <summary>
        /// Builds the report substitutions: one key per question marking the chosen answer, the
        /// score as a percentage, and one severity-band key. The keys are all different, so
        /// JObject.Add does not meet a duplicate.
        /// </summary>
        public override JObject GetSubs(Assessment assessment)
        {
            // A fresh JObject is built on each call, so nothing carries over from an earlier call.
            // Keys are added in order: question keys, then the score, then the band.
            var subs = new JObject();

            // Adds one answer key per entry in Questions, each valued SELECTED_ROW. The score key
            // and a band key follow.
            Questions.ForEach(api =>
            {
                // The key holds the question Id and the value returned for it with a default of
                // -2. A "not applicable" answer gives "_OSW3_-1_", for example, and a -2 result
                // gives "_OSW3_-2_".
                subs.Add($"_{api.Id}_{assessment.MeVaDo(api.Id, -2)}_", SELECTED_ROW);
            });

            // GetScore is called again here rather than reading the SCORE_OSW text, so the
            // percentage comes from the current answers at full precision. The F1 format uses the
            // current culture, so the decimal separator may not be a point.
            var score = GetScore(assessment);
            // Unlike the stored SCORE_OSW, this keeps one decimal and adds a percent sign. A score
            // of 37.5 becomes "37.5%".
            subs.Add("_SCOREOSW_", $"{score:F1}%");
            // The same exclusive thresholds as FinalizeAssessment, so the report band always
            // matches the stored band for the same answers.
            if (score > 80)
            {
                // Only one of these five Add calls runs per call, so the result holds exactly one
                // _OSWSCORERANGE_ key. A score of 100% adds band 4 here.
                subs.Add("_OSWSCORERANGE_4_", SELECTED_ROW);
            }
            else if (score > 60)
            {
                // Over 60 up to 80. For example, 64% from a sum of 32 with nothing skipped.
                subs.Add("_OSWSCORERANGE_3_", SELECTED_ROW);
            }
            else if (score > 40)
            {
                // Over 40 up to 60. A score of 44% from a sum of 22 lands here, the same band
                // FinalizeAssessment picks for those answers.
                subs.Add("_OSWSCORERANGE_2_", SELECTED_ROW);
            }
            else if (score > 20)
            {
                // Over 20 up to 40. A sum of 12 against a maximum of 40, with two questions not
                // applicable, gives 30% and lands here.
                subs.Add("_OSWSCORERANGE_1_", SELECTED_ROW);
            }
            else
            {
                // Anything at or below 20 ends here. For example, a sum of 5 with no question
                // skipped gives 10%.
                subs.Add("_OSWSCORERANGE_0_", SELECTED_ROW);
            }

            // GetSubs makes no SA call and no App.RealmWrite, so building the substitutions leaves
            // the stored score and band as they were.
            return subs;
        }

        /// <summary>
        /// Returns the percentage 0 to 100: the sum of the scored answers divided by the maximum
        /// still possible, times 100.
        /// </summary>
        public override double GetScore(Assessment assessment)
        {
            // Running sum of scored answers only. Readings of -1 and -2 never reach it.
            double score = 0;
            // Ten questions at 5 points each. Every "not applicable" answer lowers this by 5.
            double maxScore = 50;

            // Each entry in Questions is read once through MeVaDo with the same -2 default used in
            // GetSubs. Both places must change together, because the skip test below compares
            // against -2.
            Questions.ForEach(q =>
            {
                // v is compared with the integer literals -2 and -1. Any other value is added to
                // the score as it is.
                var v = assessment.MeVaDo(q.Id, -2);
                // A value of -2 is skipped entirely. It adds nothing to the score and does not
                // lower the maximum, so it counts against the full 50.
                if (v != -2)
                {
                    // -1 is the value of the Not Applicable entry in every list built in the
                    // constructor.
                    if (v == -1)
                    {
                        // Worked example: eight answers summing to 20 and two "not applicable"
                        // give 20 / 40 * 100 = 50%. With those two left at -2 instead, the result
                        // is 20 / 50 * 100 = 40%.
                        maxScore -= 5;
                    }
                    else
                    {
                        // Values 0 to 5 are added directly. All ten at 5 give 50 / 50 * 100 =
                        // 100%, and all ten at 0 give 0%.
                        score += v;
                    }
                }            
            });

            // If all ten answers are "not applicable", the maximum reaches 0 and the score is 0
            // rather than a division by zero. That zero then falls in band 0.
            return maxScore != 0 ? (score / maxScore) * 100 : 0;
        }        
    }
}
