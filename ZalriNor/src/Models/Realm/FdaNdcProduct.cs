using Newtonsoft.Json;
using Realms;

namespace ZalriNor.Models.Realm
{
    /// <summary>
    /// A product of the FDA NDC directory, as the server's products routes return it.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class FdaNdcProduct : RealmObject
    {
        [PrimaryKey, Required]
        public string id { get; set; }
        public string productId { get; set; }
        public string proprietaryName { get; set; }
        public string dosageFormName { get; set; }
        public string labelerName { get; set; }
        public string activeNumeratorStrength { get; set; }
        public string activeIngredUnit { get; set; }
    }
}
