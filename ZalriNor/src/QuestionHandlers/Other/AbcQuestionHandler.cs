/*
 * Builds a sixteen-item balance-confidence questionnaire in English and Spanish, with every
 * question on one shared 0–100 slider, and turns the stored answers into a score and a set of
 * substitution keys. The constructor fills Questions, which both scoring methods then iterate.
 * GetScore averages the numeric answers. GetSubs adds that average and each question's answer text
 * to the object returned by the base handler. One answer that will not parse makes the whole score
 * 0 rather than a partial average.
 */
using Newtonsoft.Json.Linq;

using ZalriNor.Constants;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
  public class AbcQuestionHandler : AbstractPelvomexQuestionHandler
  {
    public AbcQuestionHandler() : base()
    {
      // The same AVL reference is passed to all sixteen questions. It has eleven stops from 0 to
      // 100 in steps of 10, each labelled with its number in both languages, plus a "%" suffix.
      // That suffix is why GetScore and GetSubs strip "%" from answers.
      var AVL = new AnswerValueList(QuestionType.SLIDER)
        .Add(new ValuePair(0D).AddText(LANG.EN, "0").AddText(LANG.ES, "0"))
        .Add(new ValuePair(10D).AddText(LANG.EN, "10").AddText(LANG.ES, "10"))
        .Add(new ValuePair(20D).AddText(LANG.EN, "20").AddText(LANG.ES, "20"))
        .Add(new ValuePair(30D).AddText(LANG.EN, "30").AddText(LANG.ES, "30"))
        .Add(new ValuePair(40D).AddText(LANG.EN, "40").AddText(LANG.ES, "40"))
        .Add(new ValuePair(50D).AddText(LANG.EN, "50").AddText(LANG.ES, "50"))
        .Add(new ValuePair(60D).AddText(LANG.EN, "60").AddText(LANG.ES, "60"))
        .Add(new ValuePair(70D).AddText(LANG.EN, "70").AddText(LANG.ES, "70"))
        .Add(new ValuePair(80D).AddText(LANG.EN, "80").AddText(LANG.ES, "80"))
        .Add(new ValuePair(90D).AddText(LANG.EN, "90").AddText(LANG.ES, "90"))
        .Add(new ValuePair(100D).AddText(LANG.EN, "100").AddText(LANG.ES, "100"))
        .AddSuffix(LANG.EN, "%")
        .AddSuffix(LANG.ES, "%");

      // Each question pairs an id with a title and prompt per language; the prompts read as
      // endings of the shared hint added after the last question.
      AddQuestion(new PelvomexQuestion("ABC1", AVL)
        .AddTitle(LANG.EN, "Walk Around House")
        .AddTitle(LANG.ES, "Caminar alrededor de casa")
        .AddText(LANG.EN, "Walk around the house?")
        .AddText(LANG.ES, "...camina por la casa?"));

      AddQuestion(new PelvomexQuestion("ABC2", AVL)
        .AddTitle(LANG.EN, "Walk Stairs")
        .AddTitle(LANG.ES, "Escaleras")
        .AddText(LANG.EN, "Walk up or down stairs?")
        .AddText(LANG.ES, "...sube o baja escaleras?"));

      AddQuestion(new PelvomexQuestion("ABC3", AVL)
        .AddTitle(LANG.EN, "Pick Off Floor")
        .AddTitle(LANG.ES, "Recoger del piso")
        .AddText(LANG.EN, "Bend over and pick up something off the floor?")
        .AddText(LANG.ES, "...se inclina y levanta una zapatilla del piso?"));

      AddQuestion(new PelvomexQuestion("ABC4", AVL)
        .AddTitle(LANG.EN, "Reach at Eye Level")
        .AddTitle(LANG.ES, "Alcance a la altura de los ojos")
        .AddText(LANG.EN, "Reach for a small can off a shelf at eye level?")
        .AddText(LANG.ES, "...toma una lata de un estante ubicado a nivel con sus ojos?"));

      AddQuestion(new PelvomexQuestion("ABC5", AVL)
        .AddTitle(LANG.EN, "Reach Above Head")
        .AddTitle(LANG.ES, "Llegar por encima de la cabeza")
        .AddText(LANG.EN, "Stand on your tiptoes and reach for something above your head?")
        .AddText(LANG.ES, "...se levanta en punta de pies y toma algo ubicada más alto que el nivel de su cabeza?"));

      AddQuestion(new PelvomexQuestion("ABC6", AVL)
        .AddTitle(LANG.EN, "Sweep Floor")
        .AddTitle(LANG.ES, "Barrer el piso")
        .AddText(LANG.EN, "Sweep the floor?")
        .AddText(LANG.ES, "...barre el piso?"));

      AddQuestion(new PelvomexQuestion("ABC7", AVL)
        .AddTitle(LANG.EN, "Walk Outside")
        .AddTitle(LANG.ES, "Caminar afuera")
        .AddText(LANG.EN, "Walk outside the house to a parked car in the driveway?")
        .AddText(LANG.ES, "...camina fuera de la casa hasta la acera donde está estacionado su auto?"));

      AddQuestion(new PelvomexQuestion("ABC8", AVL)
        .AddTitle(LANG.EN, "Stand on Chair")
        .AddTitle(LANG.ES, "Pararse en la silla")
        .AddText(LANG.EN, "Stand on a chair and reach for something?")
        .AddText(LANG.ES, "...se para sobre una silla para llegar a algún objeto?."));

      AddQuestion(new PelvomexQuestion("ABC9", AVL)
        .AddTitle(LANG.EN, "Get in Car")
        .AddTitle(LANG.ES, "Sube al auto")
        .AddText(LANG.EN, "Get in or out of a car?")
        .AddText(LANG.ES, "...centra o sale del auto?"));

      AddQuestion(new PelvomexQuestion("ABC10", AVL)
        .AddTitle(LANG.EN, "Walk Across Lot")
        .AddTitle(LANG.ES, "Caminar por el lote")
        .AddText(LANG.EN, "Walk across a large parking lot?")
        .AddText(LANG.ES, "...cruza la calle?"));

      AddQuestion(new PelvomexQuestion("ABC11", AVL)
        .AddTitle(LANG.EN, "Walk on Ramp")
        .AddTitle(LANG.ES, "Caminar en la rampa")
        .AddText(LANG.EN, "Walk up or down a ramp?")
        .AddText(LANG.ES, "...sube o baja una rampa?"));

      AddQuestion(new PelvomexQuestion("ABC12", AVL)
        .AddTitle(LANG.EN, "Walk in Crowded Area")
        .AddTitle(LANG.ES, "Caminar en una zona llena de gente")
        .AddText(LANG.EN, "Walk in a crowded place where people rapidly walk past you?")
        .AddText(LANG.ES, "...camina en un lugar rodeado de mucha gente (un shopping, por ejemplo)"));

      AddQuestion(new PelvomexQuestion("ABC13", AVL)
        .AddTitle(LANG.EN, "Bumped Into")
        .AddTitle(LANG.ES, "Chocado con")
        .AddText(LANG.EN, "When you are bumped into by people when you are walking?")
        .AddText(LANG.ES, "...es chocado, empujado por la gente mientras camina?"));

      AddQuestion(new PelvomexQuestion("ABC14", AVL)
        .AddTitle(LANG.EN, "Step off Escalator")
        .AddTitle(LANG.ES, "Bajar de la escalera mecánica")
        .AddText(LANG.EN, "Step on or off an escalator while holding the rail?")
        .AddText(LANG.ES, "...sube o baja escaleras mientras se sujeta de la baranda?"));

      AddQuestion(new PelvomexQuestion("ABC15", AVL)
        .AddTitle(LANG.EN, "Step off Escalator - no railing")
        .AddTitle(LANG.ES, "Bájese de la escalera mecánica, sin barandas")
        .AddText(LANG.EN, "Step on or off an escalator while holding items so that you cannot hold the railing?")
        .AddText(LANG.ES, "...sube o baja escalones mientras sujeta un paquete que no le perrmite tomarse de la baranda?"));

      AddQuestion(new PelvomexQuestion("ABC16", AVL)
        .AddTitle(LANG.EN, "Walk Outside on Ice")
        .AddTitle(LANG.ES, "Caminar afuera en hielo")
        .AddText(LANG.EN, "Walk outside on icy or slippery sidewalks?")
        .AddText(LANG.ES, "...camina sobre superficies heladas?"));

      // This loop runs after every AddQuestion call, so the hints reach all sixteen questions. A
      // question added after the loop would not get them.
      Questions.ForEach(q =>
      {
        // Labels the two ends of the slider in each language and leaves the middle label null.
        q.AddSliderHint(LANG.EN, "No Confidence", null, "Completely Confident");
        q.AddSliderHint(LANG.ES, "Desconfiado", null, "Completamente confiado");
        q.AddHint(LANG.EN, "How confident are you that you will not lose your balance or become unsteady when you...");
        q.AddHint(LANG.ES, "¿Cuán confiado se siente de no perder el equilibrio cuando...");
      });
    }

    /// <summary>
    /// Returns the mean of all sixteen answers, or 0 on any failure. For example, eight answers of
    /// "100%" and eight of "0%" parse to 100 and 0 and average to 50.
    /// </summary>
    public override double GetScore(Assessment assessment)
    {
      try
      {
        return Questions.Average(q =>
        {
          // MeVa is given the question id and an empty string, and the text it returns is what
          // gets parsed.
          var VA = assessment.MeVa(q.Id, "");
          // Removing "%" turns "70%" into "70" before double.Parse. Any text that is still not a
          // number throws and falls through to the catch.
          return double.Parse(VA.Replace("%", ""));
        });
      }
      catch (Exception e)
      {
        // The error is logged under the handler's runtime type name. The catch then returns 0 for
        // the whole set, so one bad answer hides all the others.
        EventLogger.TrackError(GetType().Name + " GetScore", e);
        return 0;
      }
    }

    /// <summary>
    /// Extends the base handler's substitution object with the rounded score and one entry per
    /// question.
    /// </summary>
    public override JObject GetSubs(Assessment assessment)
    {
      var subs = base.GetSubs(assessment);

      // JObject.Add throws if the base object already holds "_SCOREABC_". F0 drops the decimals,
      // so an average of 50 becomes "50".
      subs.Add("_SCOREABC_", string.Format("{0:F0}", GetScore(assessment)));
      Questions.ForEach(q =>
      {
        // The key is the question id wrapped in underscores, for example "_ABC7_".
        var column = "_" + q.Id + "_";
        // GetAnswerTextForSubs receives assessment.Me for this question, with "N/A" as its second
        // argument. The "%" is stripped so that "30%" is stored as "30", matching the bare numbers
        // the score uses.
        var answer = GetAnswerTextForSubs(assessment.Me(q.Id), "N/A").Replace("%", "");
        subs.Upsert(column, answer);
      });

      return subs;
    }
  }
}
