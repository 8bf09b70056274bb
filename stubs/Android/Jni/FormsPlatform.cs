// Stand-in for the Xamarin.Forms.Platform.Android renderer types used by the Evsanix Forms layer (no Android views are drawn).
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using AColor = Android.Graphics.Color;
using ABitmap = Android.Graphics.Bitmap;

namespace Xamarin.Forms.Platform.Android
{
	public partial interface IVisualElementRenderer
	{
		global::Android.Views.View View { get; }
		VisualElementTracker Tracker { get; }
	}

	public partial class VisualElementTracker
	{
		/// <summary>
		/// Does nothing here; in Xamarin.Forms it updates the native view's layout from the
		/// element's bounds.
		/// </summary>
		public void UpdateLayout () { }
	}

	public partial class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs (TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract partial class ViewRenderer<TView, TNativeView> : global::Android.Views.ViewGroup, IVisualElementRenderer
		where TView : View where TNativeView : global::Android.Views.View
	{
		protected ViewRenderer (Context context) : base (context) { Context = context; }
		protected ViewRenderer () : base (null) { }

		public Context Context { get; }
		public TView Element { get; private set; }
		public TNativeView Control { get; private set; }
		public VisualElementTracker Tracker { get; } = new VisualElementTracker ();
		global::Android.Views.View IVisualElementRenderer.View => this;

		public void SetElement (TView element)
		{
			var old = Element;
			Element = element;
			OnElementChanged (new ElementChangedEventArgs<TView> (old, element));
		}

		protected virtual void OnElementChanged (ElementChangedEventArgs<TView> e) { }
		protected void SetNativeControl (TNativeView control) => Control = control;
	}

	// A renderer for any Forms view: a plain native view the size of its element.
	sealed partial class DefaultRenderer : global::Android.Views.ViewGroup, IVisualElementRenderer
	{
		public DefaultRenderer (Context context) : base (context) { }
		public VisualElementTracker Tracker { get; } = new VisualElementTracker ();
		global::Android.Views.View IVisualElementRenderer.View => this;
	}

	public static partial class Platform
	{
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer> ();

		public static IVisualElementRenderer GetRenderer (VisualElement bindable) => renderers.TryGetValue (bindable, out var r) ? r : null;

		public static IVisualElementRenderer CreateRendererWithContext (VisualElement element, Context context)
		{
			// Every element gets a DefaultRenderer here, whatever renderer is exported for its
			// type, unlike Xamarin.Forms, which creates the registered renderer.
			var renderer = new DefaultRenderer (context);
			renderers.AddOrUpdate (element, renderer);
			return renderer;
		}
	}

	public static partial class ColorExtensions
	{
		public static AColor ToAndroid (this Color self) => new AColor ((byte) (255 * self.R), (byte) (255 * self.G), (byte) (255 * self.B), (byte) (255 * self.A));
		public static Color ToColor (this AColor color) => Color.FromRgba (color.R, color.G, color.B, color.A);
	}

	public partial interface IImageSourceHandler
	{
		Task<ABitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default);
	}

	// No network here: a URI image never loads.
	public sealed partial class ImageLoaderSourceHandler : IImageSourceHandler
	{
		public Task<ABitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default) => Task.FromResult<ABitmap> (null);
	}

	public sealed partial class FileImageSourceHandler : IImageSourceHandler
	{
		public Task<ABitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			var file = (imagesource as FileImageSource)?.File;
			return Task.FromResult (File.Exists (file) ? new ABitmap (File.ReadAllBytes (file)) : null);
		}
	}

	public sealed partial class StreamImagesourceHandler : IImageSourceHandler
	{
		public async Task<ABitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			if (!(imagesource is StreamImageSource source) || source.Stream == null)
				return null;
			using (var stream = await source.Stream (cancelationToken).ConfigureAwait (false))
			using (var copy = new MemoryStream ()) {
				if (stream == null)
					return null;
				await stream.CopyToAsync (copy).ConfigureAwait (false);
				return copy.Length > 0 ? new ABitmap (copy.ToArray ()) : null;
			}
		}
	}
}

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}
