/*
 * Describes one questionnaire question: its text, title and hint, optional numeric bounds and
 * step, length limits, a Pattern string, whether an answer is required, and its choices. The
 * nullable bounds stay null when they are unset, rather than becoming zero. NextId refers to
 * another question by Guid, Order positions this question, and Choices stays null unless it is
 * set.
 */
using Pelvomex.Shared.Enums;
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.Response.Questionnaires
{
    public class QuestionResponse
    {

        public Guid Id { get; set; }

        public string Text { get; set; }
        public string Title { get; set; }
        public string Hint { get; set; }

        public double? MinValue { get; set; }
        public double? MaxValue { get; set; }
        public double? Step { get; set; }
        public int? MinLength { get; set; }
        public int? MaxLength { get; set; }
        public string Pattern { get; set; }

        public bool Required { get; set; }
        public string Format { get; set; }
        public Guid? NextId { get; set; }
        public int Order { get; set; }

        public QuestionType QuestionType { get; set; }
        public IEnumerable<QuestionChoiceResponse> Choices { get; set; }
    }
}
