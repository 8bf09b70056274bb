/*
 * Defines shapes for JSON with lowercase, underscore-separated keys. The generic wrapper holds
 * meta and a results payload of type T, so one wrapper can carry any result shape. Alongside it
 * are ingredient records and skip, limit and total paging counts.
 */
namespace Pelvomex.Shared.Models.Response.Products.Fda
{
    public class Active_Ingredients
    {
        public string name { get; set; }
        public string strength { get; set; }
    }

    public class FdaResponse<T>
    {
        public Meta meta { get; set; }
        public T results { get; set; }
    }

    public class ResultInfo
    {
        public int skip { get; set; }
        public int limit { get; set; }
        public int total { get; set; }
    }

}
