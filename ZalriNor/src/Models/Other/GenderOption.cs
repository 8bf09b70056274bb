/*
 * Selectable options pairing a display name with a Gender value. GetList builds a new two-item
 * list on every call, Male then Female, so callers may change the list freely.
 */
using System.Collections.Generic;
using ZalriNor.Constants;

namespace ZalriNor.Models.Other
{
    public class GenderOption
    {
        public string Name { get; set; }
        public Gender Gender { get; set; }
        
        public static List<GenderOption> GetList()
        {
            return new List<GenderOption>()
            {
                new GenderOption
                {
                    Name = "Male", Gender = Gender.Male
                },
                new GenderOption
                {
                    Name = "Female", Gender = Gender.Female
                }
            };
        }
    }
}
