// Stand-in for FFImageLoading.Transformations: the tint settings, kept for a loader that isn't here.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class TintTransformation : ITransformation
    {
        public bool EnableSolidColor { get; set; }
        public string HexColor { get; set; }
    }
}
