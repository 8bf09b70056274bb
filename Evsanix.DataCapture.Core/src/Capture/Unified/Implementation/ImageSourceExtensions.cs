/*
 * Picks the Android image loader handler that matches a Forms ImageSource subtype. One lazily
 * created handler is shared per subtype.
 */
using System;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    internal static class ImageSourceExtensions
    {
        /// <summary>
        /// PublicationOnly lets concurrent first calls each build a handler, but only one instance
        /// is published and returned from then on.
        /// </summary>
        private static readonly Lazy<ImageLoaderSourceHandler> UriImageLoader = new Lazy<ImageLoaderSourceHandler>(() => new ImageLoaderSourceHandler(), LazyThreadSafetyMode.PublicationOnly);
        private static readonly Lazy<FileImageSourceHandler> FileImageLoader = new Lazy<FileImageSourceHandler>(() => new FileImageSourceHandler(), LazyThreadSafetyMode.PublicationOnly);
        private static readonly Lazy<StreamImagesourceHandler> StreamImageLoader = new Lazy<StreamImagesourceHandler>(() => new StreamImagesourceHandler(), LazyThreadSafetyMode.PublicationOnly);

        public static IImageSourceHandler GetHandler(this ImageSource source)
        {
            // Any ImageSource that is not one of these three types, including custom ones, reaches
            // the throw below.
            if (source is UriImageSource)
            {
                return UriImageLoader.Value;
            }
            if (source is FileImageSource)
            {
                return FileImageLoader.Value;
            }
            if (source is StreamImageSource)
            {
                return StreamImageLoader.Value;
            }
            throw new NotSupportedException("Unrecognized ImageSource value.");
        }
    }
}
