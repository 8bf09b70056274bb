namespace Pelvomex.Shared.Models.Response.Products.Fda
{
    /// <summary>
    /// The reply's metadata; its paging figures are in results.
    /// </summary>
    public class Meta
    {
        public ResultInfo results { get; set; }
    }
}
