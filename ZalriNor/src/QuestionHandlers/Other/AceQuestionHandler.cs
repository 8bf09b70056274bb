/*
 * Builds a ten-item questionnaire in English and Spanish about the first 18 years of life, with
 * every question on the YesNo answer list. The score is the sum of the per-question values from
 * MeVaDo. FinalizeAssessment stores that sum as a whole-number string. GetSubs builds an object
 * with one key per question, where the key name carries that question's value, plus a score key.
 * GetSubs starts from an empty JObject instead of the base handler's, so it holds exactly eleven
 * keys.
 */
using Newtonsoft.Json.Linq;

using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using System.Linq;

namespace ZalriNor.QuestionHandlers.Other
{
  /// <summary>
  /// Holds questions ACE1 through ACE10 in the order they are added. Their ids drive both the
  /// MeVaDo lookups and the substitution key names.
  /// </summary>
  public class AceQuestionHandler : AbstractPelvomexQuestionHandler
  {
    public AceQuestionHandler() : base()
    {
      // Every question shares the YesNo list from the static Utils import, so the questions differ
      // only in id and text.
      AddQuestion(new PelvomexQuestion("ACE1", YesNo)
        .AddTitle(LANG.EN, "Home Life: Verbal or Emotional")
        .AddTitle(LANG.ES, "Vida hogareña: verbal o emocional")
        .AddText(LANG.EN, 
          "Did a parent or other adult in the household often...\n\n" +
          "Swear at you, insult you, put you down, or humiliate you?\n" +
          "Or\n" +
          "Act in a way that made you afraid that you might be physically hurt?")
        .AddText(LANG.ES, 
          "Alguno de sus padres u otros adultos en su casa con frecuencia o con mucha frecuencia...\n\n" +
          "Lo ofendían, lo insultaban, lo menospreciaban, o lo humillaban?\n" +
          "o\n" +
          "Actuaban de tal forma que temía que lo fueran a lastimar físicamente?"));

      AddQuestion(new PelvomexQuestion("ACE2", YesNo)
        .AddTitle(LANG.EN, "Home Life: Physical")
        .AddTitle(LANG.ES, "Vida hogareña: física")
        .AddText(LANG.EN, 
          "Did a parent or other adult in the household often...\n\n" +
          "Push, grab, slap, or throw something at you?\n" +
          "Or\n" +
          "Ever hit you so hard that you had marks or were injured?")
        .AddText(LANG.ES, 
          "Alguno de sus padres u otros adultos en su casa con frecuencia o con mucha frecuencia...\n\n" +
          "Lo empujaban, lo jalaban, lo cacheteaban, o le aventaban cosas?\n" +
          "o\n" +
          "Alguna vez lo golpearon con tanta fuerza que le dejaron marcas o lo lastimaron?"));

      AddQuestion(new PelvomexQuestion("ACE3", YesNo)
        .AddTitle(LANG.EN, "Sexual Wellbeing")
        .AddTitle(LANG.ES, "Bienestar sexual")
        .AddText(LANG.EN, 
          "Did an adult or person at least 5 years older than you ever...\n\n" +
          "Touch or fondle you or have you touch their body in a sexual way?\n" +
          "Or\n" +
          "Try to or actually have oral, anal, or vaginal sex with you?")
        .AddText(LANG.ES, 
          "Algún adulto o alguna otra persona por menos 5 años mayor que usted alguna vez...\n\n" +
          "Lo tocó o acarició indebidamente o le pidió que usted lo tocara de alguna forma sexual?\n" +
          "o\n" +
          "Intentó tener relaciones sexuales con usted?"));

      AddQuestion(new PelvomexQuestion("ACE4", YesNo)
        .AddTitle(LANG.EN, "Family Support")
        .AddTitle(LANG.ES, "Apoyo familiar")
        .AddText(LANG.EN, 
          "Did you often feel that...\n\n" +
          "No one in your family loved you or thought you were important or special?\n" +
          "Or\n" +
          "Your family didn’t look out for each other, feel close to each other, or support each other?")
        .AddText(LANG.ES, 
          "Se sentia usted con frecuencia o con mucha frecuencia que...\n\n" +
          "Nadie en su familia lo quería o pensaba que usted era especial o importante?\n" +
          "o\n" +
          "En su familia no se cuidaban unos a los otros, no sentían que tenían una relación cercana, o no se apoyaban unos a los otros?"));

      AddQuestion(new PelvomexQuestion("ACE5", YesNo)
        .AddTitle(LANG.EN, "Home Life: Security")
        .AddTitle(LANG.ES, "Vida hogareña: seguridad")
        .AddText(LANG.EN, 
          "Did you often feel that...\n\n" +
          "You didn’t have enough to eat, had to wear dirty clothes, and had no one to protect you?\n" +
          "Or\n" +
          "Your parents were too drunk or high to take care of you or take you to the doctor if you needed it?")
        .AddText(LANG.ES, 
          "Se sentia usted con frecuencia o con mucha frecuencia que...\n\n" +
          "No tenía sufiente comida, tenía que usar ropa sucia, o no tenía nadie que lo protegiera?\n" +
          "o\n" +
          "Sus padres estaban demasiado borrachos o drogados para cuidarlo o llevarlo al medico si es que lo necesitaba?"));

      AddQuestion(new PelvomexQuestion("ACE6", YesNo)
        .AddTitle(LANG.EN, "Parents' Relationship")
        .AddTitle(LANG.ES, "La relación de los padres")
        .AddText(LANG.EN, "Were your parents ever separated or divorced?")
        .AddText(LANG.ES, "Alguna vez perdió un padre o una madre biológico(a) debido a divorcio, abandono, o alguna otra razón?"));

      AddQuestion(new PelvomexQuestion("ACE7", YesNo)
        .AddTitle(LANG.EN, "Parent Abuse")
        .AddTitle(LANG.ES, "Abuso de los padres")
        .AddText(LANG.EN, 
          "Was your mother or stepmother:\n\n" +
          "Often pushed, grabbed, slapped, or had something thrown at her?\n" +
          "Or\n" +
          "Sometimes or often kicked, bitten, hit with a fist, or hit with something hard?\n" +
          "Or\n" +
          "Ever repeatedly hit over at least a few minutes or threatened with a gun or knife?")
        .AddText(LANG.ES, 
          "A su madre o madrastra:\n\n" +
          "Con frecuencia o con mucha frecuencia la empupjaban, jalaban, golpeaban, o le aventaban cosas?\n" +
          "o\n" +
          "A veces, con frecuencia, o con mucha frecuencia le pegaban, la mordían, la daban puñetazos, o la golpeaban con algun objeto duro?\n" +
          "o\n" +
          "Alguna vez la golpearon durante varios minutos seguidos o la amenazaon con una pistola o un cuchillo?"));

      AddQuestion(new PelvomexQuestion("ACE8", YesNo)
        .AddTitle(LANG.EN, "Substance Use at Home")
        .AddTitle(LANG.ES, "Uso de sustancias en el hogar")
        .AddText(LANG.EN, "Did you live with anyone who was a problem drinker or alcoholic or who used street drugs?")
        .AddText(LANG.ES, "Vivió usted con alguien que era borracho o alcoholico, o que usaba drogas?"));

      AddQuestion(new PelvomexQuestion("ACE9", YesNo)
        .AddTitle(LANG.EN, "Mental Health at Home")
        .AddTitle(LANG.ES, "Salud mental en el hogar")
        .AddText(LANG.EN, "Was a household member depressed or mentally ill or did a household member attempt suicide?")
        .AddText(LANG.ES, "Algún miembro de su familia sufría de depresión o enfermedad mental, o alguien en su familia trató de suicidarse?"));

      AddQuestion(new PelvomexQuestion("ACE10", YesNo)
        .AddTitle(LANG.EN, "Prison")
        .AddTitle(LANG.ES, "Prisión")
        .AddText(LANG.EN, "Did a household member go to prison?")
        .AddText(LANG.ES, "Algún miembro de su familia fué a la carcel?"));

      // This runs after all ten AddQuestion calls, so every question gets the same hint in both
      // languages; the two AddHint calls are chained on each question.
      Questions.ForEach(q => q
        .AddHint(LANG.EN, "considering the first 18 years of your life")
        .AddHint(LANG.ES, "teniendo en cuenta los primeros 18 años de tu vida"));
    }

    /// <summary>
    /// Recomputes the score when the assessment is finalized and records it under "SCORE_ACE" as a
    /// whole number with no decimals.
    /// </summary>
    public override void FinalizeAssessment(Assessment assessment)
    {
      // The score is computed, formatted and passed to SA inside the callback given to
      // App.RealmWrite, not before it.
      App.RealmWrite(() => {
        assessment.SA("SCORE_ACE", GetScore(assessment).ToString("F0"));
      });
    }

    /// <summary>
    /// Builds the substitutions from scratch without calling base.GetSubs, so no keys from the base
    /// handler appear.
    /// </summary>
    public override JObject GetSubs(Assessment assessment)
    {
      var subs = new JObject();
      // The question's value goes into the key name, not the stored value. For example, a MeVaDo
      // result of 1 for ACE4 gives the key "_ACE4_1_", because string.Format writes the double 1
      // as "1". Every key maps to the same SELECTED_COLUMN, so the key that exists shows the
      // value. The ids are distinct, so Add never meets a duplicate key.
      Questions.ForEach(q => { subs.Add(string.Format("_{0}_{1}_", q.Id, assessment.MeVaDo(q.Id, -1)), SELECTED_COLUMN); });

      // Uses the same F0 formatting as FinalizeAssessment, so a sum of 3 becomes "3".
      subs.Add("_SCOREACE_", string.Format("{0:F0}", GetScore(assessment)));

      return subs;
    }

    /// <summary>
    /// Adds up the value MeVaDo returns for each of the ten questions, passing 0 as its second
    /// argument. For example, values of 1 on three questions and 0 on the other seven give a score
    /// of 3.
    /// </summary>
    public override double GetScore(Assessment assessment)
    {
      return Questions.Sum(q => assessment.MeVaDo(q.Id, 0));
    }
  }
}
