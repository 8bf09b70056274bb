/*
 * Selectable options pairing a language's display name with its LANG value. GetList returns a new
 * list on every call, with English (LANG.EN) first and Español (LANG.ES) second.
 */
using System.Collections.Generic;
using ZalriNor.Constants;

namespace ZalriNor.Models.Other
{
    public class LanguageOption
    {
        public string Name { get; set; }
        public LANG Language { get; set; }
        
        public static List<LanguageOption> GetList()
        {
            return new List<LanguageOption>()
            {
                new LanguageOption()
                {
                    Name = "English", Language = LANG.EN
                },
                new LanguageOption()
                {
                    Name = "Español", Language = LANG.ES
                }
            };
        }
    }
}
