// Stand-in for FFImageLoading: the image service and its task parameters; with no image cache here, preloading has nothing to do.
using System;
using System.Threading.Tasks;
using FFImageLoading.Work;

namespace FFImageLoading.Cache
{
    public enum CacheType { All }
}

namespace FFImageLoading.Work
{
    public interface ITransformation { }

    public class TaskParameter
    {
        public TaskParameter Retry(int retryCount, int millisecondDelay) => this;

        public Task PreloadAsync() => Task.CompletedTask;
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null) => new TaskParameter();
    }
}
