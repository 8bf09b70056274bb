/*
 * Wraps one stored Assessment with the question handler that scores it, for a history list; both
 * the local time and the score are recomputed on every read and are never cached.
 */
using ZalriNor.Models.Realm;
using ZalriNor.QuestionHandlers;
using System;

namespace ZalriNor.Models.Other
{
    public class AssessmentHistoryViewModel
    {
        public DateTimeOffset DateTimeLocal => this.Assessment.DateTime.ToLocalTime();
        /// <summary>
        /// Each read calls Handler.GetScore afresh, so Handler must be set before the score is
        /// shown.
        /// </summary>
        public double Score => this.Handler.GetScore(Assessment); 

        public Assessment Assessment { get; set; }
        public AbstractPelvomexQuestionHandler Handler { get; set; }

        public AssessmentHistoryViewModel(Assessment assessment, AbstractPelvomexQuestionHandler handler)
        {
            this.Assessment = assessment;
            this.Handler = handler;
        }
    }
}
