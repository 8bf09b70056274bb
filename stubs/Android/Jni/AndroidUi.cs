// Stand-in for the Android graphics, view and widget types used by the Evsanix bindings (no Java VM behind them).
using System;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Content
{
	public partial class Context : Java.Lang.Object
	{
		// The package named in the app's AndroidManifest.xml.
		public virtual string PackageName => "com.pelvomex.navigater";
	}
}

namespace Android.Content.Res
{
	public sealed partial class Resources
	{
		// The stand-in carries no compiled resource table, so no name has an id.
		public int GetIdentifier (string name, string defType, string defPackage) => 0;
	}

	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly int argb;

		public Color (int argb) { this.argb = argb; }
		public Color (byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public static implicit operator int (Color color) => color.argb;
	}

	// Holds the encoded image it was loaded from; Compress writes those bytes back out.
	public sealed partial class Bitmap : Java.Lang.Object
	{
		readonly byte [] data = Array.Empty<byte> ();

		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		internal Bitmap (byte [] data) { this.data = data; }

		/// <summary>
		/// Format and quality are ignored here and the loaded bytes are written out unchanged,
		/// whereas Android re-encodes the pixels into the given format; false comes only from an
		/// empty bitmap.
		/// </summary>
		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (data, 0, data.Length);
			return data.Length > 0;
		}

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Png { get; } = new CompressFormat ();
		}
	}
}

namespace Android.Views
{
	public partial class View : Java.Lang.Object
	{
		public View (Context context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// Here changed is always true and no bounds are stored, unlike Android, which keeps the
		/// frame and passes whether it moved or resized.
		/// </summary>
		public void Layout (int l, int t, int r, int b) => OnLayout (true, l, t, r, b);
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnAttachedToWindow () { }
		protected virtual void OnDetachedFromWindow () { }
		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
	}

	public abstract partial class ViewGroup : View
	{
		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public partial class LayoutParams : Java.Lang.Object
		{
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}

namespace Android.Widget
{
	public partial class FrameLayout : Views.ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class RelativeLayout : Views.ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		protected RelativeLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
