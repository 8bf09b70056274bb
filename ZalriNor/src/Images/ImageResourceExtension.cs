/*
 * Lets XAML name an embedded image by its full resource name and turns that name into an
 * ImageSource read from this library.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Reflection;


namespace ZalriNor.Images
{
    [ContentProperty("Source")]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A missing Source gives null rather than an error, so the image is left empty.
            if (Source == null)
            {
                return null;
            }
            
            // Source must be the full packed name, such as "ZalriNor.Images.add.png".
            return ImageSource.FromResource(Source, typeof(ImageResourceExtension).GetTypeInfo().Assembly);
        }
    }
}
