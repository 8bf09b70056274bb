/*
 * Builds a six-question star-rating survey about an emergency care visit, where every question
 * uses one five-icon answer list with values 0 to 4. Each prompt is a formatted string of
 * medium-weight spans around one demi-bold phrase. Each question also gets a TITLE extra and a
 * three-part hint under its rating control. Once all the questions have been added, the
 * constructor marks every one of them as mandatory.
 */
using System;
using Xamarin.Forms;
using ZalriNor.Images;
using ZalriNor.Helpers;
using ZalriNor.Models.Question;
using ZalriNor.Constants;

namespace ZalriNor.QuestionHandlers.Other
{
    public class NavigatERCareJourneyQuestionHandler : AbstractPelvomexQuestionHandler
    {
        public NavigatERCareJourneyQuestionHandler()
        {
            // The same AnswerValueList object is passed to all six questions. Its five ValuePairs
            // carry no text, and SetIconSources supplies the star and star_border images used for
            // the rating.
            AnswerValueList answerValueList = new AnswerValueList(QuestionType.ICON_SELECT)
                .Add(new ValuePair(0))
                .Add(new ValuePair(1))
                .Add(new ValuePair(2))
                .Add(new ValuePair(3))
                .Add(new ValuePair(4))
                .SetIconSources(ImageReferences.star, ImageReferences.star_border);

            // Every prompt follows the same pattern: all spans use PelvomexFontSize.Medium, the
            // surrounding words use the medium font, and the phrase to stress uses the demi-bold
            // font.
            FormattedString fs1 = new FormattedString();
            fs1.Spans.Add(new Span { Text = "How did your ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs1.Spans.Add(new Span { Text = "triage", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
            fs1.Spans.Add(new Span { Text = " experience go?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });

            FormattedString fs2 = new FormattedString();
            fs2.Spans.Add(new Span { Text = "How is your ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs2.Spans.Add(new Span { Text = "care team", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
            fs2.Spans.Add(new Span { Text = " doing today?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });

            FormattedString fs3 = new FormattedString();
            fs3.Spans.Add(new Span { Text = "How would you rate ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs3.Spans.Add(new Span { Text = "communication", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
            fs3.Spans.Add(new Span { Text = " between you and your care team?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });

            FormattedString fs4 = new FormattedString();
            fs4.Spans.Add(new Span { Text = "How would you rate ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs4.Spans.Add(new Span { Text = "communication", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
            fs4.Spans.Add(new Span { Text = " between you and your care team?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });

            FormattedString fs5 = new FormattedString();
            fs5.Spans.Add(new Span { Text = "Do you feel like you are being ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs5.Spans.Add(new Span { Text = "kept up date", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });
            fs5.Spans.Add(new Span { Text = " with your care journey?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });

            FormattedString fs6 = new FormattedString();
            // This prompt has only two spans, with the stressed word at the end of the sentence.
            fs6.Spans.Add(new Span { Text = "Overall, how was your ", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.MediumFont });
            fs6.Spans.Add(new Span { Text = "experience?", FontSize = PelvomexFontSize.Medium, FontFamily = PelvomexFontFamily.DemiBoldFont });

            // Question ids run from SURVEY0 to SURVEY5 while the strings are named fs1 to fs6, so
            // SURVEY0 shows fs1. AddUnderSliderHint receives three strings, the middle one empty.
            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY0", answerValueList)
                .AddText(LANG.EN, fs1)
                .SetExtra("TITLE", LANG.EN, "Our Ability to Communicate is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Poor", "", "Excellent")
            );

            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY1", answerValueList)
                .AddText(LANG.EN, fs2)
                .SetExtra("TITLE", LANG.EN, "Efficiency is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Poor", "", "Excellent")
            );

            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY2", answerValueList)
                .AddText(LANG.EN, fs3)
                .SetExtra("TITLE", LANG.EN, "Good Communication is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Poor", "", "Excellent")
            );

            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY3", answerValueList)
                .AddText(LANG.EN, fs4)
                .SetExtra("TITLE", LANG.EN, "Good Communication is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Poor", "", "Excellent")
            );

            // Only this question uses "Not At All" and "Absolutely" as its hint words, which fit
            // its yes/no-style wording.
            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY4", answerValueList)
                .AddText(LANG.EN, fs5)
                .SetExtra("TITLE", LANG.EN, "Keeping You Informed is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Not At All", "", "Absolutely")
            );

            AddQuestion(new PelvomexQuestion("NAVIGATERCAREJOURNEYSURVEY5", answerValueList)
                .AddText(LANG.EN, fs6)
                .SetExtra("TITLE", LANG.EN, "Your Experience is Important to Us")
                .AddUnderSliderHint(LANG.EN, "Poor", "", "Excellent")
            );

            // This loop runs after every AddQuestion call, so it makes all six questions
            // mandatory. A question added below this loop would not be made mandatory by it.
            Questions.ForEach(q =>
            {
                q.Options.Mandatory = true;
            });
        }
    }
}
