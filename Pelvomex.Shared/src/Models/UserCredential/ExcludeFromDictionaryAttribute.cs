/*
 * Marker that makes UserCredentialsDto.MapToDictionary leave out the tagged property.
 */
using System;

namespace Pelvomex.Shared.Models.UserCredential
{
    [Obsolete]
    [AttributeUsage(AttributeTargets.Property)]
    internal class ExcludeFromDictionaryAttribute : Attribute { }
}
