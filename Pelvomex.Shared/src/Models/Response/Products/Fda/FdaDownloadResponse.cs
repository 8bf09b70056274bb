namespace Pelvomex.Shared.Models.Response.Products.Fda
{
    /// <summary>
    /// Lowercase member names match the keys of the download index JSON.
    /// </summary>
    public class FdaDownloadResponse
    {
        public Drug drug { get; set; }
    }

    public class Ndc
    {
        public string export_date { get; set; }
        public Partition[] partitions { get; set; }
        public int total_records { get; set; }
    }

    public class Event
    {
        public string export_date { get; set; }
        public Partition[] partitions { get; set; }
        public int total_records { get; set; }
    }

    /// <summary>
    /// One downloadable file; size_mb is kept as text as received.
    /// </summary>
    public class Partition
    {
        public string display_name { get; set; }
        public string file { get; set; }
        public string size_mb { get; set; }
        public int records { get; set; }
    }

    public class Drug
    {
        /// <summary>
        /// The leading underscore keeps this name from clashing with the event keyword, so it does
        /// not bind to a key named event by name alone; the event member below carries that key.
        /// </summary>
        public Event _event { get; set; }
        public Event @event { get => _event; set => _event = value; }
        public Label label { get; set; }
        public Enforcement enforcement { get; set; }
        public Ndc ndc { get; set; }
    }

    public class Enforcement
    {
        public string export_date { get; set; }
        public Partition[] partitions { get; set; }
        public int total_records { get; set; }
    }

    public class Label
    {
        public string export_date { get; set; }
        public Partition[] partitions { get; set; }
        public int total_records { get; set; }
    }

}
