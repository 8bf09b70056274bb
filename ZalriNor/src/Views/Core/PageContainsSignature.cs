/*
 * Data holders: PageContainsSignatureLoad carries the survey, form, next-step callback and
 * signature settings for a signature page, and each SignatureDefinition describes one signature by
 * source and target tags plus required and proxy flags.
 */
using ZalriNor.Surveys;
using System;
using System.Collections.Generic;

namespace ZalriNor.Views.Core
{
    public class PageContainsSignatureLoad
    {
        public PelvomexSurvey Survey;
        public PelvomexForm Form;
        public String PREFIX = "";
        public Action<PelvomexSurvey> GoToNext;
        public bool CanCreateDuplicate ;
        public int SignatureHeight = 150;
        public List<SignatureDefinition> Signatures;
    }

    public partial class SignatureDefinition
    {
        public String source_tag;
        public String target_tag;
        public bool required;
        public bool isProxySignature;
    }
}
