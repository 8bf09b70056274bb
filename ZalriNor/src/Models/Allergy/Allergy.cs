/*
 * Plain data holders: an allergy has a name and a list of reactions, each with its own name and
 * severity.
 */
using System.Collections.Generic;

namespace ZalriNor.Models.Allergy
{
    public class Allergy
    {
        public string Name;
        public readonly List<Reaction> Reactions = new List<Reaction>();
    }

    public class Reaction
    {
        public string Name;
        public string Severity;
    }
}
