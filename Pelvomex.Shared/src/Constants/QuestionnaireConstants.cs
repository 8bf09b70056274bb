/*
 * Holds one fixed questionnaire identifier, RAPID3, as a shared Guid.
 */
using Pelvomex.Shared.Models.Response.Questionnaires;
using System;

namespace Pelvomex.Shared.Constants
{
    public static class QuestionnaireConstants
    {
        public static readonly Guid RAPID3 = new Guid("586ECF4C-D673-40DF-96F0-17A2EF0C7F0A");
    }
}
