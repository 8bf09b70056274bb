// Stand-in for Plugin.Media: this machine has no camera, so it says so and takes no photo.
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static MediaImplementation Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation
    {
        public bool IsCameraAvailable => false;
        public bool IsTakePhotoSupported => false;

        public Task<bool> Initialize() => Task.FromResult(true);

        /// <summary>
        /// Always completes with null, which the plugin returns when the user cancels the capture;
        /// the options are ignored.
        /// </summary>
        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult<MediaFile>(null);
    }
}

namespace Plugin.Media.Abstractions
{
    public enum CameraDevice { Rear, Front }

    public class StoreCameraMediaOptions
    {
        public bool SaveToAlbum { get; set; }
        public string Directory { get; set; }
        public string Name { get; set; }
        public CameraDevice DefaultCamera { get; set; }
        public int CompressionQuality { get; set; }
    }

    public class MediaFile
    {
        public string Path { get; set; }

        public Stream GetStream() => File.OpenRead(Path);
    }
}
