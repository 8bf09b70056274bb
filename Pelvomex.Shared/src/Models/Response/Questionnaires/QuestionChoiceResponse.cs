/*
 * One answer choice with Value, Text and Hint strings. Order is a byte, so it ranges from 0 to
 * 255.
 */
using System;

namespace Pelvomex.Shared.Models.Response.Questionnaires
{
    public class QuestionChoiceResponse
    {

        public Guid Id { get; set; }
        public string Value { get; set; }
        public string Text { get; set; }
        public string Hint { get; set; }
        public byte Order { get; set; }
    }
}
