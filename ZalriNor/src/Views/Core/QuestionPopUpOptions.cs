/*
 * Groups a question, its assessment, handler and language with a callback that takes the question
 * and a string, so they travel as one object.
 */
using System;
using ZalriNor.Constants;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers;

namespace ZalriNor.Views.Core
{
    public class QuestionPopUpOptions
    {
        public PelvomexQuestion Question;
        public Assessment Assessment;
        public AbstractPelvomexQuestionHandler QuestionHandler;
        public LANG Language;
        public Action<PelvomexQuestion, string> Callback;
    }
}
