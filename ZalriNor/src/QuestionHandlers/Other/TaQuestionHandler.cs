/*
 * Builds a fixed trauma screening questionnaire of twenty-four items by registering each one
 * through the inherited AddQuestion when the handler is constructed. Every item except one uses
 * the inherited YesNo answer type, and TA2 takes free text instead. Each question passes its
 * identifier as both of its first two arguments. The class adds no answer handling of its own, so
 * it only supplies the item list.
 */
using ZalriNor.Constants;
using ZalriNor.Models.Question;

namespace ZalriNor.QuestionHandlers.Other
{
	public class TaQuestionHandler : AbstractPelvomexQuestionHandler
	{


		/// <summary>
		/// All setup happens here: the items are added one call after another in written order, TA1
		/// through TA24, so these calls are the only place in this class that fixes their sequence
		/// and identifiers.
		/// </summary>
		public TaQuestionHandler()
		{
			// The opening yes-or-no item asks whether a traumatic event happened at all; the items
			// after it ask about that event and its aftermath.
			AddQuestion(new PelvomexQuestion("TA1", "TA1", "Have you experienced or been exposed to a traumatic event?", YesNo));
			// TA2 is the single QuestionType.TEXT item, so the respondent names the traumas in
			// their own words rather than answering yes or no.
			AddQuestion(new PelvomexQuestion("TA2", "TA2", "Please list your traumas", QuestionType.TEXT));
			AddQuestion(new PelvomexQuestion("TA3", "TA3", "During the traumatic event, did you experience or witness serious injury or death, or the threat of injury or death?", YesNo));
			AddQuestion(new PelvomexQuestion("TA4", "TA4", "During the traumatic event did you feel intense fear, helplessness, and/or horror?", YesNo));
			AddQuestion(new PelvomexQuestion("TA5", "TA5", "Do you regularly experience intrusive thoughts or images about the traumatic event?", YesNo));
			AddQuestion(new PelvomexQuestion("TA6", "TA6", "Do you sometimes feel like you are re-living the event or that it is happening all over again?", YesNo));
			AddQuestion(new PelvomexQuestion("TA7", "TA7", "Do you have recurrent nightmares or distressing dreams about the traumatic event?", YesNo));
			AddQuestion(new PelvomexQuestion("TA8", "TA8", "Do you feel intense distress when something reminds you of the traumatic event, whether it's something you think about or something in you see?", YesNo));
			AddQuestion(new PelvomexQuestion("TA9", "TA9", "Do you try to avoid thoughts, feelings, or conversations that remind you of the traumatic event?", YesNo));
			AddQuestion(new PelvomexQuestion("TA10", "TA10", "Do you try to avoid activities, people, or places that remind you of the traumatic event?", YesNo));
			AddQuestion(new PelvomexQuestion("TA11", "TA11", "Are you unable to remember something important about the traumatic event?", YesNo));
			AddQuestion(new PelvomexQuestion("TA12", "TA12", "Since the trauma took place, do you feel less interested in activities or hobbies that you once enjoyed?", YesNo));
			AddQuestion(new PelvomexQuestion("TA13", "TA13", "Since the trauma took place, do you feel distant from other people or have difficulty trusting them?", YesNo));
			AddQuestion(new PelvomexQuestion("TA14", "TA14", "Since the trauma took place, do you have difficulty experiencing or showing emotions?", YesNo));
			AddQuestion(new PelvomexQuestion("TA15", "TA15", "Do you feel that your future will not be \"normal\" -- that you won't have a career, marriage, children, or a normal life span?", YesNo));
			AddQuestion(new PelvomexQuestion("TA16", "TA16", "Since the traumatic event, have you had difficulty falling or staying asleep?", YesNo));
			AddQuestion(new PelvomexQuestion("TA17", "TA17", "Have you felt irritable or have you had outbursts of anger?", YesNo));
			AddQuestion(new PelvomexQuestion("TA18", "TA18", "Have you had difficulty concentrating, since the trauma?", YesNo));
			AddQuestion(new PelvomexQuestion("TA19", "TA19", "Do you feel guilty because others died or were hurt during the traumatic event but you survived it?", YesNo));
			AddQuestion(new PelvomexQuestion("TA20", "TA20", "Do you often feel jumpy or startle easily?", YesNo));
			AddQuestion(new PelvomexQuestion("TA21", "TA21", "Do you often feel hypervigilant, that is, are you constantly feeling and acting ready for any kind of threat?", YesNo));
			// The last three items move from single symptoms to duration and impact: TA22 asks
			// whether symptoms have lasted more than a month, and TA23 and TA24 ask whether they
			// disrupt daily life and staying sober or clean.
			AddQuestion(new PelvomexQuestion("TA22", "TA22", "Have you been experiencing symptoms for more than one month?", YesNo));
			AddQuestion(new PelvomexQuestion("TA23", "TA23", "Do your symptoms interfere with normal routines, work or school, or social activities?\t", YesNo));
			AddQuestion(new PelvomexQuestion("TA24", "TA24", "Do your symptoms interfere with ability to stay sober/clean?", YesNo));
		}
	}
}
