/*
 * A name–value pair of configuration strings, exposed as bindable properties.
 */
using ZalriNor.Data;

namespace ZalriNor.Models.Other
{
    public class PelvomexConfiguration
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
