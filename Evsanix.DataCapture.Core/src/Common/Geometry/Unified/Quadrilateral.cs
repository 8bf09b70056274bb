/*
 * Immutable four-corner shape held as plain Xamarin.Forms points with no unit, unlike the other
 * geometry types here. The constructor takes the corners clockwise from the top left (topLeft,
 * topRight, bottomRight, bottomLeft), and Zero puts all four on Point.Zero.
 */
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public readonly struct Quadrilateral
    {
        public static readonly Quadrilateral Zero = new Quadrilateral(Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero, Xamarin.Forms.Point.Zero);

        public Quadrilateral(Xamarin.Forms.Point topLeft, Xamarin.Forms.Point topRight, Xamarin.Forms.Point bottomRight, Xamarin.Forms.Point bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        public Xamarin.Forms.Point TopLeft { get; }

        public Xamarin.Forms.Point TopRight { get; }

        public Xamarin.Forms.Point BottomRight { get; }

        public Xamarin.Forms.Point BottomLeft { get; }
    }
}
