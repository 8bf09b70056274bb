// Stand-in for FFImageLoading.Forms: CachedImage as a plain Forms Image (no loader behind it, so it never reports a load).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Work;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public static class CachedImageEvents
    {
        public class SuccessEventArgs : EventArgs { }
    }

    public class CachedImage : Image
    {
        public event EventHandler<CachedImageEvents.SuccessEventArgs> Success;

        public double DownsampleHeight { get; set; }
        public bool DownsampleToViewSize { get; set; }
        public List<ITransformation> Transformations { get; set; } = new List<ITransformation>();

        public static Task InvalidateCache(string key, CacheType cacheType, bool removeSimilar = false) => Task.CompletedTask;
    }
}
