/*
 * Builds a fixed youth questionnaire in the constructor and toggles one follow-up question as
 * answers come in. Each question gets an SRAE-prefixed ID, an answer definition and English text,
 * and is handed to AddQuestion in the order written; the Spanish text is empty for almost every
 * item. Answer definitions are integer-coded value lists, multiple-choice lists of sub-questions,
 * the base yes/no definition, or free text, and several lists are built once and shared by many
 * questions. QuestionAnswered reads the stored result for the "Other" language option and enables
 * or disables the free-text question that asks the respondent to specify it.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Surveys;
using System;
using Xamarin.Forms;
using UI = ZalriNor.Constants.UI;

namespace ZalriNor.QuestionHandlers.Other
{
	/// <summary>
	/// Handler with no fields of its own. Every question is registered through the base class's
	/// AddQuestion, so the base holds all the survey state this class defines.
	/// </summary>
	public class SraeQuestionHandler : AbstractPelvomexQuestionHandler
	{
		/// <summary>
		/// The constructor only declares content. Answer codes set here are what gets stored, so
		/// changing a code or an ID changes how earlier data lines up with new data.
		/// </summary>
		public SraeQuestionHandler()
		{
			// The only options object in the constructor. It is marked Mandatory and attached only
			// to SRAE3OTHER, the free-text follow-up that QuestionAnswered switches on and off.
			var languageOtherOptions = new PelvomexQuestionOptions { Mandatory = true };

			// Stored codes run 0 to 10, not the ages themselves. For codes 0–9 the age is code +
			// 10 (code 5 → "15"); code 10 covers every age from 20 up, and its Spanish text is
			// empty while the others repeat the number.
			var age = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(0).AddText(LANG.EN, @"10").AddText(LANG.ES, @"10"))
				.Add(new ValuePair(1).AddText(LANG.EN, @"11").AddText(LANG.ES, @"11"))
				.Add(new ValuePair(2).AddText(LANG.EN, @"12").AddText(LANG.ES, @"12"))
				.Add(new ValuePair(3).AddText(LANG.EN, @"13").AddText(LANG.ES, @"13"))
				.Add(new ValuePair(4).AddText(LANG.EN, @"14").AddText(LANG.ES, @"14"))
				.Add(new ValuePair(5).AddText(LANG.EN, @"15").AddText(LANG.ES, @"15"))
				.Add(new ValuePair(6).AddText(LANG.EN, @"16").AddText(LANG.ES, @"16"))
				.Add(new ValuePair(7).AddText(LANG.EN, @"17").AddText(LANG.ES, @"17"))
				.Add(new ValuePair(8).AddText(LANG.EN, @"18").AddText(LANG.ES, @"18"))
				.Add(new ValuePair(9).AddText(LANG.EN, @"19").AddText(LANG.ES, @"19"))
				.Add(new ValuePair(10).AddText(LANG.EN, @"20 or older").AddText(LANG.ES, @""));
			// The age list is used by this question only.
			AddQuestion(new PelvomexQuestion("SRAE1", age).AddText(LANG.EN, @"How old are you?").AddText(LANG.ES, @""));

			// Codes 0–7 map to grades 5th–12th, so grade = code + 5 (code 3 → "8th"). Codes 8–13
			// are school or diploma situations rather than grades, so the code is not an ordered
			// number beyond 7.
			var grade = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(0).AddText(LANG.EN, @"5th").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"6th").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"7th").AddText(LANG.ES, @""))
				.Add(new ValuePair(3).AddText(LANG.EN, @"8th").AddText(LANG.ES, @""))
				.Add(new ValuePair(4).AddText(LANG.EN, @"9th").AddText(LANG.ES, @""))
				.Add(new ValuePair(5).AddText(LANG.EN, @"10th").AddText(LANG.ES, @""))
				.Add(new ValuePair(6).AddText(LANG.EN, @"11th").AddText(LANG.ES, @""))
				.Add(new ValuePair(7).AddText(LANG.EN, @"12th").AddText(LANG.ES, @""))
				.Add(new ValuePair(8).AddText(LANG.EN, @"My school does not assign grade levels").AddText(LANG.ES, @""))
				.Add(new ValuePair(9).AddText(LANG.EN, @"I am not currently enrolled in school").AddText(LANG.ES, @""))
				.Add(new ValuePair(10).AddText(LANG.EN, @"I dropped out of school, and I am not working on getting a high school diploma or GED").AddText(LANG.ES, @""))
				.Add(new ValuePair(11).AddText(LANG.EN, @"I am working toward a GED").AddText(LANG.ES, @""))
				.Add(new ValuePair(12).AddText(LANG.EN, @"I have a high school diploma or GED but I am not currently enrolled in college or technical school").AddText(LANG.ES, @""))
				.Add(new ValuePair(13).AddText(LANG.EN, @"I have a high school diploma or GED and I am currently enrolled in college or technical school").AddText(LANG.ES, @""));
			// The question text tells students on break to answer with the grade they will return
			// to.
			AddQuestion(new PelvomexQuestion("SRAE2", grade).AddText(LANG.EN, @"What grade are you in? (If you are currently on vacation or in summer school, indicate the grade you will be in when you go back to school.)").AddText(LANG.ES, @""));

			// Each option is its own sub-question with an ID SRAE3M1–SRAE3M3, each added with a
			// second argument of 1. QuestionAnswered reads SRAE3M3 by its literal ID, so renaming
			// it breaks the follow-up toggle.
			var language = new MultipleChoiceList()
				.Add(new PelvomexQuestion("SRAE3M1").AddText(LANG.EN, @"English").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE3M2").AddText(LANG.EN, @"Spanish").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE3M3").AddText(LANG.EN, QUESTION_NAME_OTHER_EN).AddText(LANG.ES, @""), 1);
			// The language question itself holds the multiple-choice list; the selections are kept
			// under the sub-question IDs above.
			AddQuestion(new PelvomexQuestion("SRAE3", language).AddText(LANG.EN, @"When you are at home or with your family, what language or languages do you usually speak?").AddText(LANG.ES, @""));
			// Free-text follow-up for the "Other" language. It is registered like any other
			// question, and its enabled state comes from QuestionAnswered. The ID here must match
			// the string used there.
			AddQuestion(new PelvomexQuestion("SRAE3OTHER", QuestionType.TEXT) { Options = languageOtherOptions }.AddText(LANG.EN, @"Please Specify").AddText(LANG.ES, @""));

			// YesNoReversedForNewUI is an answer definition inherited from the base handler and
			// shared by SRAE4 and SRAE8–SRAE14.
			AddQuestion(new PelvomexQuestion("SRAE4", YesNoReversedForNewUI).AddText(LANG.EN, @"Are you Hispanic or Latino?").AddText(LANG.ES, @""));

			// Race options can be combined. Unlike the living-situation list, this one has no
			// "none" item and no LastItemRemovesAll option.
			var race = new MultipleChoiceList()
				.Add(new PelvomexQuestion("SRAE5M1").AddText(LANG.EN, @"American Indian or Alaska Native").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE5M2").AddText(LANG.EN, @"Asian").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE5M3").AddText(LANG.EN, @"Black or African American").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE5M4").AddText(LANG.EN, @"Native Hawaiian or Other Pacific Islander").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE5M5").AddText(LANG.EN, @"White or Caucasian").AddText(LANG.ES, @""), 1);
			// This call passes plain strings without the verbatim @ prefix, unlike its neighbours;
			// the resulting text is the same.
			AddQuestion(new PelvomexQuestion("SRAE5", race ).AddText(LANG.EN, "What is your race?").AddText(LANG.ES, ""));

			// Two-item list coded 0 and 1, used only by SRAE6.
			var sex = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(0).AddText(LANG.EN, @"Male").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Female").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE6", sex).AddText(LANG.EN, @"What is your sex?").AddText(LANG.ES, @""));

			// LastItemRemovesAll is set for this list, and SRAE7MNONE ("None of the above") is
			// added last. Any new living situation has to be inserted before that item so that
			// "none" stays the final entry.
			var youth = new MultipleChoiceList(new MultipleChoiceListOptions { LastItemRemovesAll = true })
				.Add(new PelvomexQuestion("SRAE7M1").AddText(LANG.EN, @"Living with family [parent(s), guardian, grandparents, or other relatives]").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M2").AddText(LANG.EN, @"In foster care, living with a family ").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M3").AddText(LANG.EN, @"In foster care, living in a group home").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M4").AddText(LANG.EN, @"Couch surfing or moving from home to home").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M5").AddText(LANG.EN, @"Living in a place not meant to be a residence, such as outside, in a tent city or homeless camp, in a car, in an abandoned vehicle or in an abandoned building").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M6").AddText(LANG.EN, @"Staying in an emergency shelter or transitional living program").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M7").AddText(LANG.EN, @"Staying in a hotel or motel").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7M8").AddText(LANG.EN, @"In juvenile detention, jail, prison, or another correctional facility, or under the supervision of a probation officer").AddText(LANG.ES, @""), 1)
				.Add(new PelvomexQuestion("SRAE7MNONE").AddText(LANG.EN, @"None of the above ").AddText(LANG.ES, @""), 1);
			// The question text ends in "...?" because the options complete the sentence.
			AddQuestion(new PelvomexQuestion("SRAE7", youth).AddText(LANG.EN, @"Are you currently ...?").AddText(LANG.ES, @""));

			// Questions 8–14 share one stem in a medium span, followed by the varying part in a
			// demi-bold span. Each question builds its own FormattedString, and the English text
			// uses the FormattedString overload of AddText while Spanish stays an empty string.
			FormattedString q8 = new FormattedString();
			q8.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q8.Spans.Add(UI.GetDemiBoldSpan(@"drunk alcohol (more than a few sips, including beer, wine, and liquor)?"));
			// All three-month substance items use the same yes/no definition as SRAE4.
			AddQuestion(new PelvomexQuestion("SRAE8", YesNoReversedForNewUI).AddText(LANG.EN, q8).AddText(LANG.ES, @""));
			FormattedString q9 = new FormattedString();
			q9.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q9.Spans.Add(UI.GetDemiBoldSpan(@"smoked cigarettes?"));
			AddQuestion(new PelvomexQuestion("SRAE9", YesNoReversedForNewUI).AddText(LANG.EN, q9).AddText(LANG.ES, @""));
			FormattedString q10 = new FormattedString();
			q10.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q10.Spans.Add(UI.GetDemiBoldSpan(@"smoked cigars, cigarillos, or little cigars?"));
			AddQuestion(new PelvomexQuestion("SRAE10", YesNoReversedForNewUI).AddText(LANG.EN, q10).AddText(LANG.ES, @""));
			FormattedString q11 = new FormattedString();
			q11.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q11.Spans.Add(UI.GetDemiBoldSpan(@"used other tobacco products (such as chewing tobacco, snuff, dip, or snus)?"));
			AddQuestion(new PelvomexQuestion("SRAE11", YesNoReversedForNewUI).AddText(LANG.EN, q11).AddText(LANG.ES, @""));
			FormattedString q12 = new FormattedString();
			q12.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			// The vapor-product span carries both the example brands and the list of device types
			// in one bold run.
			q12.Spans.Add(UI.GetDemiBoldSpan(@"used electronic vapor products (such as JUUL, Vuse, MarkTen, and blu)? (electronic vapor products include e-cigarettes, vapes, vape pens, e-cigars, hookahs, hookah pens, and mods)"));
			AddQuestion(new PelvomexQuestion("SRAE12", YesNoReversedForNewUI).AddText(LANG.EN, q12).AddText(LANG.ES, @""));
			FormattedString q13 = new FormattedString();
			q13.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q13.Spans.Add(UI.GetDemiBoldSpan(@"used marijuana (also called pot, weed, or cannabis)?"));
			AddQuestion(new PelvomexQuestion("SRAE13", YesNoReversedForNewUI).AddText(LANG.EN, q13).AddText(LANG.ES, @""));
			FormattedString q14 = new FormattedString();
			q14.Spans.Add(UI.GetMediumSpan(@"In the past three months, have you "));
			q14.Spans.Add(UI.GetDemiBoldSpan(@"taken prescription pain medicine without a doctor's prescription or differently than how a doctor told you to use it?"));
			// Last of the yes/no substance items; the frequency scale below starts the next block.
			AddQuestion(new PelvomexQuestion("SRAE14", YesNoReversedForNewUI).AddText(LANG.EN, q14).AddText(LANG.ES, @""));
			#region Q15-20
			// Despite its name, this list is used for SRAE15–SRAE20 only. Codes rise as frequency
			// falls: 0 = "All of the Time" and 3 = "None of the Time". That is the reverse of the
			// agreement and truth scales further down, where a higher code means more agreement.
			var _15_27 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(0).AddText(LANG.EN, @"All of the Time").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Most of the Time").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"Some of the Time").AddText(LANG.ES, @""))
				.Add(new ValuePair(3).AddText(LANG.EN, @"None of the Time").AddText(LANG.ES, @""));
			// Questions 15–20 repeat the span pattern with a "how often" stem instead of "have
			// you".
			FormattedString q15 = new FormattedString();
			q15.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q15.Spans.Add(UI.GetDemiBoldSpan(@"resisted or said no to peer pressure?"));
			AddQuestion(new PelvomexQuestion("SRAE15", _15_27).AddText(LANG.EN, q15).AddText(LANG.ES, @""));
			FormattedString q16 = new FormattedString();
			q16.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q16.Spans.Add(UI.GetDemiBoldSpan(@"managed your emotions in healthy ways (for example, ways that are not hurtful to you or others)?"));
			AddQuestion(new PelvomexQuestion("SRAE16", _15_27).AddText(LANG.EN, q16).AddText(LANG.ES, @""));
			FormattedString q17 = new FormattedString();
			q17.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q17.Spans.Add(UI.GetDemiBoldSpan(@"worked together to find a solution when you disagreed with a friend?"));
			AddQuestion(new PelvomexQuestion("SRAE17", _15_27).AddText(LANG.EN, q17).AddText(LANG.ES, @""));
			FormattedString q18 = new FormattedString();
			q18.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q18.Spans.Add(UI.GetDemiBoldSpan(@"chose to spend time with friends that keep you out of trouble?"));
			AddQuestion(new PelvomexQuestion("SRAE18", _15_27).AddText(LANG.EN, q18).AddText(LANG.ES, @""));
			FormattedString q19 = new FormattedString();
			q19.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q19.Spans.Add(UI.GetDemiBoldSpan(@"were respectful of others?"));
			AddQuestion(new PelvomexQuestion("SRAE19", _15_27).AddText(LANG.EN, q19).AddText(LANG.ES, @""));
			FormattedString q20 = new FormattedString();
			q20.Spans.Add(UI.GetMediumSpan(@"In the past three months, how often would you say you "));
			q20.Spans.Add(UI.GetDemiBoldSpan(@"thought about the consequences before making a decision?"));
			// Last item on the frequency scale.
			AddQuestion(new PelvomexQuestion("SRAE20", _15_27).AddText(LANG.EN, q20).AddText(LANG.ES, @""));
			#endregion Q15-20
			#region Q21-35
			// Items are added highest code first, so the list reads from 2 = "Very true of me"
			// down to 0 = "Not true at all". A higher stored value means the statement fits the
			// respondent more.
			var _21_35 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(2).AddText(LANG.EN, @"Very true of me").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Somewhat true of me").AddText(LANG.ES, @""))
				.Add(new ValuePair(0).AddText(LANG.EN, @"Not true at all").AddText(LANG.ES, @""));
			// SRAE21–SRAE35 all share this one three-point list and use plain string text with no
			// span formatting.
			AddQuestion(new PelvomexQuestion("SRAE21", _21_35).AddText(LANG.EN, @"I make plans to reach my goals").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE22", _21_35).AddText(LANG.EN, @"I care about doing well in school").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE23", _21_35).AddText(LANG.EN, @"I save money to get things I want").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE24", _21_35).AddText(LANG.EN, @"I plan to graduate high school or get my GED").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE25", _21_35).AddText(LANG.EN, @"I plan to get more education or training after high school or completing my GED").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE26", _21_35).AddText(LANG.EN, @"I plan to get a steady full-time job after school").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE27", _21_35).AddText(LANG.EN, @"I feel comfortable talking with my parent, guardian, or caregiver about sex").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE28", _21_35).AddText(LANG.EN, @"I would speak up or ask for help if I am being bullied in person or online, via text, while gaming, or through other social media").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE29", _21_35).AddText(LANG.EN, @"I would speak up or ask for help if others are being bullied in person or online, via text, while gaming, or through other social media").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE30", _21_35).AddText(LANG.EN, @"I understand what makes a relationship healthy").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE31", _21_35).AddText(LANG.EN, @"I look for information and resources about dating violence (for example, websites, social media, hotlines, organizations, etc.)").AddText(LANG.ES, @""));
			// Long single-string item; like the rest of this block it has no FormattedString
			// emphasis.
			AddQuestion(new PelvomexQuestion("SRAE32", _21_35).AddText(LANG.EN, @"I would be able to resist or say no to someone I am dating or going out with if they pressured me to participate in sexual acts, such as kissing, touching private parts, or sexual intercourse").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE33", _21_35).AddText(LANG.EN, @"I would talk to a friend if someone I am dating or going out with makes me uncomfortable, hurts me, or pressures me to do things I don’t want to do").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE34", _21_35).AddText(LANG.EN, @"I would talk to a trusted adult (for example, a family member, teacher, counselor, coach, etc.) if someone I am dating or going out with makes me uncomfortable, hurts me, or pressures me to do things I don’t want to do").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE35", _21_35).AddText(LANG.EN, @"I would talk to a trusted adult if someone other than the person I am dating or going out with makes me uncomfortable, hurts me, or pressures me to do things I don’t want to do").AddText(LANG.ES, @""));
			#endregion Q21-35
			#region Q36-38
			// Four-point agreement scale coded 3 = "Strongly agree" down to 0 = "Strongly
			// Disagree", used by SRAE36–SRAE38.
			var _36_38 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(3).AddText(LANG.EN, @"Strongly agree").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"Agree").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Disagree").AddText(LANG.ES, @""))
				.Add(new ValuePair(0).AddText(LANG.EN, @"Strongly Disagree").AddText(LANG.ES, @""));
			// The statement texts include typographic quotation marks as part of the displayed
			// string.
			AddQuestion(new PelvomexQuestion("SRAE36", _36_38).AddText(LANG.EN, @"“I need to take active ownership for my health, which includes getting tested and treated for STIs if I am sexually active.”").AddText(LANG.ES, @""));
			// SRAE37 and SRAE38 state opposite views, but both score agreement the same way. A
			// respondent who agrees with both would get 2 and 2, so any combined score has to
			// reverse one of them.
			AddQuestion(new PelvomexQuestion("SRAE37", _36_38).AddText(LANG.EN, @"“Having sex as a teen could really mess up my future.” ").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE38", _36_38).AddText(LANG.EN, @"“Having sex now would not affect my future goals.”").AddText(LANG.ES, @""));
			#endregion Q36-38
			// Higher codes mean less likely: 3 = "Very Unlikely" and 0 = "Very Likely". That
			// direction is opposite to the sureness scale that follows.
			var _39_40 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(3).AddText(LANG.EN, @"Very Unlikely").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"Somewhat Unlikely").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Somewhat Likely").AddText(LANG.ES, @""))
				.Add(new ValuePair(0).AddText(LANG.EN, @"Very Likely").AddText(LANG.ES, @""));
			// SRAE39 and SRAE40 share the likelihood list even though one asks about the
			// respondent's own behaviour and the other about someone else's.
			AddQuestion(new PelvomexQuestion("SRAE39", _39_40).AddText(LANG.EN, @"“How likely do you think it is that you will remain abstinent until you are married?”").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE40", _39_40).AddText(LANG.EN, @"“During the next year, how likely is it that someone might try to get you to have sex with them?”").AddText(LANG.ES, @""));
			// Sureness scale with 3 = "Very Sure" down to 0 = "Very unsure", used only by SRAE41.
			var q41 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(3).AddText(LANG.EN, @"Very Sure").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"Somewhat sure").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Somewhat unsure").AddText(LANG.ES, @""))
				.Add(new ValuePair(0).AddText(LANG.EN, @"Very unsure").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE41", q41).AddText(LANG.EN, @"“How sure are you that you could firmly say no to having sex?”").AddText(LANG.ES, @""));
			#region Q42-48
			// Five-point scale coded 4 = "Strongly Agree" to 0 = "Strongly Disagree", with
			// "Unsure" at the midpoint 2. It differs from the four-point agreement list above,
			// which has no neutral option.
			var _42_48 = new AnswerValueList(QuestionType.LIST_VERTICAL)
				.Add(new ValuePair(4).AddText(LANG.EN, @"Strongly Agree").AddText(LANG.ES, @""))
				.Add(new ValuePair(3).AddText(LANG.EN, @"Agree").AddText(LANG.ES, @""))
				.Add(new ValuePair(2).AddText(LANG.EN, @"Unsure").AddText(LANG.ES, @""))
				.Add(new ValuePair(1).AddText(LANG.EN, @"Disagree").AddText(LANG.ES, @""))
				.Add(new ValuePair(0).AddText(LANG.EN, @"Strongly Disagree").AddText(LANG.ES, @""));
			// SRAE42–SRAE48 share this five-point list and close out the constructor's
			// registrations.
			AddQuestion(new PelvomexQuestion("SRAE42", _42_48).AddText(LANG.EN, @"I am able to communicate my thoughts and feelings in a relationship.").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE43", _42_48).AddText(LANG.EN, @"I have the ability to have a healthy relationship.").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE44", _42_48).AddText(LANG.EN, @"I desire to have a family someday.").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE45", _42_48).AddText(LANG.EN, @"I know what a healthy relationship looks like.").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE46", _42_48).AddText(LANG.EN, @"I have the skills to resist sex.").AddText(LANG.ES, @""));
			AddQuestion(new PelvomexQuestion("SRAE47", _42_48).AddText(LANG.EN, @"If I were in a relationship that was physically or emotionally unsafe, I would know how to get help.").AddText(LANG.ES, @""));
			// Last question registered; nothing is added after this block.
			AddQuestion(new PelvomexQuestion("SRAE48", _42_48).AddText(LANG.EN, @"I know what love is.").AddText(LANG.ES, @""));
			#endregion Q42-48
		}

		/// <summary>
		/// Runs after each answer and recomputes the follow-up state from the form alone. The
		/// survey argument is not used here. Because enableQuestion always receives an explicit
		/// true or false, the follow-up tracks the current answer: if "Other" is later deselected
		/// and the lookup no longer returns 1, the question is disabled again.
		/// </summary>
		public override void QuestionAnswered(Action<string, bool> enableQuestion, PelvomexSurvey survey, PelvomexForm form)
		{
			// Passes the sub-question ID SRAE3M3 and -1 to the assessment lookup. SRAE3OTHER is
			// enabled only when the result equals 1; any other result, including -1, disables it.
			enableQuestion(@"SRAE3OTHER", form.Assessment.MeVaDo(@"SRAE3M3", -1) == 1);
		}
	}
}
