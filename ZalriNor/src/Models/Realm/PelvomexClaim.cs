/*
 * Persists one name and value pair in Realm with the name as primary key, so each name is stored
 * at most once.
 */
using Realms;

namespace ZalriNor.Models.Realm
{
    public class PelvomexClaim : RealmObject
    {

        [PrimaryKey, Required]
        [MapTo("name")]
        public string Name { get; set; }

        [MapTo("value")]
        public string Value { get; set; }

        public PelvomexClaim()
        {
        }

        public PelvomexClaim(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
