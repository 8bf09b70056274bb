/*
 * A question handler that adds nothing to AbstractPelvomexQuestionHandler, so all of its behaviour
 * is inherited.
 */
namespace ZalriNor.QuestionHandlers
{
    public class EmptyQuestionHandler : AbstractPelvomexQuestionHandler
    {
    }
}
