// Stand-in for the Realm package: thrown when a store file cannot be opened (e.g. a wrong encryption key).
using System;

namespace Realms.Exceptions
{
    public class RealmFileAccessErrorException : Exception
    {
        public RealmFileAccessErrorException(string message) : base(message) { }
    }
}
