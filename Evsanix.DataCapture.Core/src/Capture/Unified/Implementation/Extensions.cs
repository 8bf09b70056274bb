/*
 * Converts values in both directions between the cross-platform Unified types (plus a few
 * Xamarin.Forms types) and their Android-side counterparts. ToNative methods go toward Android and
 * FromNative methods come back. Enum-like values are mapped member by member by name. Any
 * unmatched value throws ArgumentException, except device orientation, which falls back to
 * Unknown. Unit-carrying geometry values convert by recursing into their parts, so points, margins
 * and sizes end up depending on the measure-unit mapping. Images cross in both directions: an
 * ImageSource is loaded asynchronously into a Bitmap, and a Bitmap is re-encoded as PNG bytes
 * inside a Forms Image.
 */
using System;
using Android.Graphics;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using CameraPosition = Evsanix.DataCapture.Core.Source.CameraPosition;
using FocusGestureStrategy = Evsanix.DataCapture.Core.Source.FocusGestureStrategy;
using FrameSourceState = Evsanix.DataCapture.Core.Source.FrameSourceState;
using TorchState = Evsanix.DataCapture.Core.Source.TorchState;
using VideoResolution = Evsanix.DataCapture.Core.Source.VideoResolution;
using System.Threading;
using System.Threading.Tasks;
using Channel = Evsanix.DataCapture.Core.Common.Graphic.Channel;
using Expiration = Evsanix.DataCapture.Core.License.Expiration;
using Anchor = Evsanix.DataCapture.Core.Common.Geometry.Anchor;
using PointWithUnit = Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit;
using FloatWithUnit = Evsanix.DataCapture.Core.Common.Geometry.FloatWithUnit;
using MarginsWithUnit = Evsanix.DataCapture.Core.Common.Geometry.MarginsWithUnit;
using Point = Evsanix.DataCapture.Core.Common.Geometry.Point;
using Quadrilateral = Evsanix.DataCapture.Core.Common.Geometry.Quadrilateral;
using MeasureUnit = Evsanix.DataCapture.Core.Common.Geometry.MeasureUnit;
using SizeWithUnit = Evsanix.DataCapture.Core.Common.Geometry.SizeWithUnit;
using LogoStyle = Evsanix.DataCapture.Core.UI.LogoStyle;
using RectangularViewfinderStyle = Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderStyle;
using RectangularViewfinderLineStyle = Evsanix.DataCapture.Core.UI.Viewfinder.RectangularViewfinderLineStyle;
using LaserlineViewfinderStyle = Evsanix.DataCapture.Core.UI.Viewfinder.LaserlineViewfinderStyle;

namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    /// <summary>
    /// Holds only static extension methods and no fields, so conversions share no state. The C#
    /// compiler picks an overload from the receiver's static type, which is why the same two names,
    /// ToNative and FromNative, serve every pair of types. Most members are internal; the Anchor
    /// and PointWithUnit conversions and a few FromNative geometry methods are public.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Looks up the Xamarin.Forms image handler for the concrete kind of source and asks it to
        /// decode into an Android Bitmap. It uses the application context, so no activity or view
        /// is needed. CancellationToken.None means a started load can't be cancelled, and callers
        /// must await the task to get the bitmap.
        /// </summary>
        internal static Task<Android.Graphics.Bitmap> ToNative(this ImageSource imageSource) =>
            imageSource.GetHandler().LoadImageAsync(
                imageSource,
                Android.App.Application.Context,
                CancellationToken.None);

        /// <summary>
        /// Uses the Xamarin.Forms Android color extension. FromNative further down uses the reverse
        /// extension ToColor, so a color can cross in either direction.
        /// </summary>
        internal static Android.Graphics.Color ToNative(this Xamarin.Forms.Color convertible) =>
           convertible.ToAndroid();

        /// <summary>
        /// Each Unified member is paired with the native member of the same name. The switch has no
        /// default, so any value outside the listed members falls through to the throw below.
        /// </summary>
        internal static VideoResolution ToNative(this Source.Unified.VideoResolution convertible)
        {
            switch (convertible)
            {
                // Example: Unified FullHd returns native FullHd, while an integer cast into the
                // enum, such as 99, matches no case and reaches the throw.
                case Source.Unified.VideoResolution.Auto:
                    return VideoResolution.Auto;
                case Source.Unified.VideoResolution.FullHd:
                    return VideoResolution.FullHd;
                case Source.Unified.VideoResolution.Hd:
                    return VideoResolution.Hd;
                case Source.Unified.VideoResolution.Uhd4k:
                    return VideoResolution.Uhd4k;
            }
            // Reached for any unmatched value. This ArgumentException constructor takes its single
            // string as the message, so the message is the parameter name and ParamName is left
            // unset.
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Covers nine states, including the transitional ones such as Starting, Stopping,
        /// BootingUp, WakingUp, GoingToSleep and ShuttingDown. A state requested or observed
        /// mid-transition therefore converts just like On, Off and Standby.
        /// </summary>
        internal static FrameSourceState ToNative(this Source.Unified.FrameSourceState convertible)
        {
            switch (convertible)
            {
                case Source.Unified.FrameSourceState.On:
                    return FrameSourceState.On;
                case Source.Unified.FrameSourceState.Off:
                    return FrameSourceState.Off;
                case Source.Unified.FrameSourceState.Starting:
                    return FrameSourceState.Starting;
                case Source.Unified.FrameSourceState.Stopping:
                    return FrameSourceState.Stopping;
                case Source.Unified.FrameSourceState.Standby:
                    return FrameSourceState.Standby;
                case Source.Unified.FrameSourceState.BootingUp:
                    return FrameSourceState.BootingUp;
                case Source.Unified.FrameSourceState.WakingUp:
                    return FrameSourceState.WakingUp;
                case Source.Unified.FrameSourceState.GoingToSleep:
                    return FrameSourceState.GoingToSleep;
                case Source.Unified.FrameSourceState.ShuttingDown:
                    return FrameSourceState.ShuttingDown;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Unspecified is a regular member and maps to its native counterpart; it is not treated as
        /// missing input.
        /// </summary>
        internal static CameraPosition ToNative(this Source.Unified.CameraPosition convertible)
        {
            switch (convertible)
            {
                case Source.Unified.CameraPosition.Unspecified:
                    return CameraPosition.Unspecified;
                case Source.Unified.CameraPosition.UserFacing:
                    return CameraPosition.UserFacing;
                case Source.Unified.CameraPosition.WorldFacing:
                    return CameraPosition.WorldFacing;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// None is a named member here and converts like the other three; only values outside the
        /// four cases throw.
        /// </summary>
        internal static FocusGestureStrategy ToNative(this Source.Unified.FocusGestureStrategy convertible)
        {
            switch (convertible)
            {
                case Source.Unified.FocusGestureStrategy.Manual:
                    return FocusGestureStrategy.Manual;
                case Source.Unified.FocusGestureStrategy.ManualUntilCapture:
                    return FocusGestureStrategy.ManualUntilCapture;
                case Source.Unified.FocusGestureStrategy.AutoOnLocation:
                    return FocusGestureStrategy.AutoOnLocation;
                case Source.Unified.FocusGestureStrategy.None:
                    return FocusGestureStrategy.None;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three torch states map one to one by name; the order of the cases has no effect because
        /// each case matches exactly one value.
        /// </summary>
        internal static TorchState ToNative(this Source.Unified.TorchState convertible)
        {
            switch (convertible)
            {
                case Source.Unified.TorchState.Auto:
                    return TorchState.Auto;
                case Source.Unified.TorchState.Off:
                    return TorchState.Off;
                case Source.Unified.TorchState.On:
                    return TorchState.On;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Seven channels: alpha, the three color channels and Y, U, V. Each case returns on an
        /// exact match, so listing order has no effect.
        /// </summary>
        internal static Channel ToNative(this Evsanix.DataCapture.Core.Common.Graphics.Unified.Channel convertible)
        {
            switch (convertible)
            {
                case Common.Graphics.Unified.Channel.A:
                    return Channel.A;
                case Common.Graphics.Unified.Channel.B:
                    return Channel.B;
                case Common.Graphics.Unified.Channel.G:
                    return Channel.G;
                case Common.Graphics.Unified.Channel.R:
                    return Channel.R;
                case Common.Graphics.Unified.Channel.V:
                    return Channel.V;
                case Common.Graphics.Unified.Channel.U:
                    return Channel.U;
                case Common.Graphics.Unified.Channel.Y:
                    return Channel.Y;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Maps only which of three expiration kinds applies; no date or duration is carried by
        /// this value.
        /// </summary>
        internal static Expiration ToNative(this Evsanix.DataCapture.Core.License.Unified.Expiration convertible)
        {
            switch (convertible)
            {
                case License.Unified.Expiration.Available:
                    return Expiration.Available;
                case License.Unified.Expiration.NotAvailable:
                    return Expiration.NotAvailable;
                case License.Unified.Expiration.Perpetual:
                    return Expiration.Perpetual;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Public, unlike most neighbours, so code outside this assembly can convert anchors. The
        /// nine cases cover the four corners, the four edge midpoints and the center.
        /// </summary>
        public static Anchor ToNative(this Common.Geometry.Unified.Anchor convertible)
        {
            switch (convertible)
            {
                case Common.Geometry.Unified.Anchor.BottomCenter:
                    return Anchor.BottomCenter;
                case Common.Geometry.Unified.Anchor.BottomRight:
                    return Anchor.BottomRight;
                case Common.Geometry.Unified.Anchor.BottomLeft:
                    return Anchor.BottomLeft;
                case Common.Geometry.Unified.Anchor.Center:
                    return Anchor.Center;
                case Common.Geometry.Unified.Anchor.CenterLeft:
                    return Anchor.CenterLeft;
                case Common.Geometry.Unified.Anchor.CenterRight:
                    return Anchor.CenterRight;
                case Common.Geometry.Unified.Anchor.TopCenter:
                    return Anchor.TopCenter;
                case Common.Geometry.Unified.Anchor.TopRight:
                    return Anchor.TopRight;
                case Common.Geometry.Unified.Anchor.TopLeft:
                    return Anchor.TopLeft;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Each coordinate goes through the FloatWithUnit overload below, which also converts its
        /// unit. An unknown unit on either axis therefore throws from the MeasureUnit switch.
        /// Example: X = 0.5 Fraction and Y = 20 Dip give a native point holding 0.5 Fraction and 20
        /// Dip.
        /// </summary>
        public static PointWithUnit ToNative(this Common.Geometry.Unified.PointWithUnit convertible) =>
            new PointWithUnit(convertible.X.ToNative(), convertible.Y.ToNative());

        /// <summary>
        /// Value is passed through unchanged and only the unit is translated. No scaling between
        /// Dip, Pixel and Fraction happens here, so 20 Dip stays 20 Dip rather than becoming a
        /// pixel count.
        /// </summary>
        internal static FloatWithUnit ToNative(this Common.Geometry.Unified.FloatWithUnit convertible) =>
            new FloatWithUnit(convertible.Value, convertible.Unit.ToNative());

        /// <summary>
        /// The native constructor takes its sides positionally in Left, Top, Right, Bottom order.
        /// Swapping two arguments would still compile but would mirror the margins.
        /// </summary>
        internal static MarginsWithUnit ToNative(this Common.Geometry.Unified.MarginsWithUnit convertible) =>
            new MarginsWithUnit(
                convertible.Left.ToNative(),
                convertible.Top.ToNative(),
                convertible.Right.ToNative(),
                convertible.Bottom.ToNative());

        /// <summary>
        /// Xamarin.Forms points hold doubles and the native point holds floats, so each coordinate
        /// is narrowed. A value like 12.5 survives exactly. A value like 0.1 becomes the nearest
        /// float, and converting back yields that float's value rather than the original double.
        /// </summary>
        internal static Point ToNative(this Xamarin.Forms.Point convertible) =>
            new Point((float)convertible.X, (float)convertible.Y);

        /// <summary>
        /// Corners are passed positionally as top-left, top-right, bottom-right, bottom-left, each
        /// through the point overload matching its type. FromNative uses the same order, so a round
        /// trip keeps each corner in place.
        /// </summary>
        internal static Quadrilateral ToNative(this Common.Geometry.Unified.Quadrilateral convertible) =>
            new Quadrilateral(
              convertible.TopLeft.ToNative(),
              convertible.TopRight.ToNative(),
              convertible.BottomRight.ToNative(),
              convertible.BottomLeft.ToNative());

        /// <summary>
        /// Dip, Fraction and Pixel are the only units handled. The FloatWithUnit conversion depends
        /// on this method, so adding a unit means extending both this switch and its FromNative
        /// counterpart.
        /// </summary>
        internal static MeasureUnit ToNative(this Common.Geometry.Unified.MeasureUnit convertible)
        {
            switch (convertible)
            {
                case Common.Geometry.Unified.MeasureUnit.Dip:
                    return MeasureUnit.Dip;
                case Common.Geometry.Unified.MeasureUnit.Fraction:
                    return MeasureUnit.Fraction;
                case Common.Geometry.Unified.MeasureUnit.Pixel:
                    return MeasureUnit.Pixel;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Width and Height are converted independently of each other. No aspect ratio or sizing
        /// mode is involved, unlike the SizeWithUnitAndAspect conversions further down.
        /// </summary>
        internal static SizeWithUnit ToNative(this Common.Geometry.Unified.SizeWithUnit convertible) =>
            new SizeWithUnit(
              convertible.Width.ToNative(),
              convertible.Height.ToNative());

        /// <summary>
        /// Two logo styles; anything else throws rather than falling back to a default style.
        /// </summary>
        internal static LogoStyle ToNative(this UI.Unified.LogoStyle convertible)
        {
            switch (convertible)
            {
                case UI.Unified.LogoStyle.Minimal:
                    return LogoStyle.Minimal;
                case UI.Unified.LogoStyle.Extended:
                    return LogoStyle.Extended;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Legacy, Square and Rounded map by name; the line style of the same viewfinder is
        /// converted separately below.
        /// </summary>
        internal static RectangularViewfinderStyle ToNative(this UI.Viewfinder.Unified.RectangularViewfinderStyle convertible)
        {
            switch (convertible)
            {
                case UI.Viewfinder.Unified.RectangularViewfinderStyle.Legacy:
                    return RectangularViewfinderStyle.Legacy;
                case UI.Viewfinder.Unified.RectangularViewfinderStyle.Square:
                    return RectangularViewfinderStyle.Square;
                case UI.Viewfinder.Unified.RectangularViewfinderStyle.Rounded:
                    return RectangularViewfinderStyle.Rounded;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Only Light and Bold exist as line styles; any other value throws.
        /// </summary>
        internal static RectangularViewfinderLineStyle ToNative(this UI.Viewfinder.Unified.RectangularViewfinderLineStyle convertible)
        {
            switch (convertible)
            {
                case UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Light:
                    return RectangularViewfinderLineStyle.Light;
                case UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Bold:
                    return RectangularViewfinderLineStyle.Bold;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Legacy and Animated are the two laserline styles; unmatched values throw like the other
        /// style mappings.
        /// </summary>
        internal static LaserlineViewfinderStyle ToNative(this UI.Viewfinder.Unified.LaserlineViewfinderStyle convertible)
        {
            switch (convertible)
            {
                case UI.Viewfinder.Unified.LaserlineViewfinderStyle.Legacy:
                    return LaserlineViewfinderStyle.Legacy;
                case UI.Viewfinder.Unified.LaserlineViewfinderStyle.Animated:
                    return LaserlineViewfinderStyle.Animated;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Inverse of the color ToNative above.
        /// </summary>
        internal static Xamarin.Forms.Color FromNative(this Android.Graphics.Color convertible) =>
         convertible.ToColor();

        /// <summary>
        /// The reverse mappings compare with == in sequence and return on the first match. A value
        /// equal to none of the listed members throws, so a native member without a case here fails
        /// at the point of conversion.
        /// </summary>
        internal static Source.Unified.VideoResolution FromNative(this VideoResolution convertible)
        {
            if (convertible == VideoResolution.Auto)
            {
                return Source.Unified.VideoResolution.Auto;
            }
            if (convertible == VideoResolution.FullHd)
            {
                return Source.Unified.VideoResolution.FullHd;
            }
            if (convertible == VideoResolution.Hd)
            {
                return Source.Unified.VideoResolution.Hd;
            }
            if (convertible == VideoResolution.Uhd4k)
            {
                return Source.Unified.VideoResolution.Uhd4k;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Tests the same nine states as the ToNative direction, so a state set through the Unified
        /// API and read back from the native side returns as the same member.
        /// </summary>
        internal static Source.Unified.FrameSourceState FromNative(this FrameSourceState convertible)
        {
            if (convertible == FrameSourceState.On)
            {
                return Source.Unified.FrameSourceState.On;
            }
            if (convertible == FrameSourceState.Off)
            {
                return Source.Unified.FrameSourceState.Off;
            }
            if (convertible == FrameSourceState.Starting)
            {
                return Source.Unified.FrameSourceState.Starting;
            }
            if (convertible == FrameSourceState.Stopping)
            {
                return Source.Unified.FrameSourceState.Stopping;
            }
            if (convertible == FrameSourceState.Standby)
            {
                return Source.Unified.FrameSourceState.Standby;
            }
            if (convertible == FrameSourceState.BootingUp)
            {
                return Source.Unified.FrameSourceState.BootingUp;
            }
            if (convertible == FrameSourceState.WakingUp)
            {
                return Source.Unified.FrameSourceState.WakingUp;
            }
            if (convertible == FrameSourceState.GoingToSleep)
            {
                return Source.Unified.FrameSourceState.GoingToSleep;
            }
            if (convertible == FrameSourceState.ShuttingDown)
            {
                return Source.Unified.FrameSourceState.ShuttingDown;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three positions, including Unspecified, each returned by equality; anything else throws.
        /// </summary>
        internal static Source.Unified.CameraPosition FromNative(this CameraPosition convertible)
        {
            if (convertible == CameraPosition.Unspecified)
            {
                return Source.Unified.CameraPosition.Unspecified;
            }
            if (convertible == CameraPosition.UserFacing)
            {
                return Source.Unified.CameraPosition.UserFacing;
            }
            if (convertible == CameraPosition.WorldFacing)
            {
                return Source.Unified.CameraPosition.WorldFacing;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Four strategies matching the ToNative list one for one; None returns the Unified None
        /// rather than being treated as absent.
        /// </summary>
        internal static Source.Unified.FocusGestureStrategy FromNative(this FocusGestureStrategy convertible)
        {
            if (convertible == FocusGestureStrategy.Manual)
            {
                return Source.Unified.FocusGestureStrategy.Manual;
            }
            if (convertible == FocusGestureStrategy.ManualUntilCapture)
            {
                return Source.Unified.FocusGestureStrategy.ManualUntilCapture;
            }
            if (convertible == FocusGestureStrategy.AutoOnLocation)
            {
                return Source.Unified.FocusGestureStrategy.AutoOnLocation;
            }
            if (convertible == FocusGestureStrategy.None)
            {
                return Source.Unified.FocusGestureStrategy.None;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Checks On before Off, the reverse of ToNative's order. Each test is an equality, so the
        /// order has no effect on the result.
        /// </summary>
        internal static Source.Unified.TorchState FromNative(this TorchState convertible)
        {
            if (convertible == TorchState.Auto)
            {
                return Source.Unified.TorchState.Auto;
            }
            if (convertible == TorchState.On)
            {
                return Source.Unified.TorchState.On;
            }
            if (convertible == TorchState.Off)
            {
                return Source.Unified.TorchState.Off;
            }
            throw new ArgumentException(nameof(convertible));

        }

        /// <summary>
        /// Tests Y, V, U in a different order from the ToNative cases; again only equality matters.
        /// </summary>
        internal static Common.Graphics.Unified.Channel FromNative(this Channel convertible)
        {
            if (convertible == Channel.A)
            {
                return Common.Graphics.Unified.Channel.A;
            }
            if (convertible == Channel.B)
            {
                return Common.Graphics.Unified.Channel.B;
            }
            if (convertible == Channel.G)
            {
                return Common.Graphics.Unified.Channel.G;
            }
            if (convertible == Channel.R)
            {
                return Common.Graphics.Unified.Channel.R;
            }
            if (convertible == Channel.Y)
            {
                return Common.Graphics.Unified.Channel.Y;
            }
            if (convertible == Channel.V)
            {
                return Common.Graphics.Unified.Channel.V;
            }
            if (convertible == Channel.U)
            {
                return Common.Graphics.Unified.Channel.U;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three expiration kinds mapped back by name; anything else throws.
        /// </summary>
        internal static License.Unified.Expiration FromNative(this Expiration convertible)
        {
            if (convertible == Expiration.Available)
            {
                return License.Unified.Expiration.Available;
            }
            if (convertible == Expiration.NotAvailable)
            {
                return License.Unified.Expiration.NotAvailable;
            }
            if (convertible == Expiration.Perpetual)
            {
                return License.Unified.Expiration.Perpetual;
            }
            throw new ArgumentException(nameof(convertible));

        }

        /// <summary>
        /// Nine anchors mapped back by exact equality, in an order that differs from ToNative
        /// without changing any result.
        /// </summary>
        internal static Common.Geometry.Unified.Anchor FromNative(this Anchor convertible)
        {
            if (convertible == Anchor.BottomCenter)
            {
                return Common.Geometry.Unified.Anchor.BottomCenter;
            }
            if (convertible == Anchor.BottomLeft)
            {
                return Common.Geometry.Unified.Anchor.BottomLeft;
            }
            if (convertible == Anchor.BottomRight)
            {
                return Common.Geometry.Unified.Anchor.BottomRight;
            }
            if (convertible == Anchor.Center)
            {
                return Common.Geometry.Unified.Anchor.Center;
            }
            if (convertible == Anchor.CenterLeft)
            {
                return Common.Geometry.Unified.Anchor.CenterLeft;
            }
            if (convertible == Anchor.CenterRight)
            {
                return Common.Geometry.Unified.Anchor.CenterRight;
            }
            if (convertible == Anchor.TopCenter)
            {
                return Common.Geometry.Unified.Anchor.TopCenter;
            }
            if (convertible == Anchor.TopLeft)
            {
                return Common.Geometry.Unified.Anchor.TopLeft;
            }
            if (convertible == Anchor.TopRight)
            {
                return Common.Geometry.Unified.Anchor.TopRight;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Public counterpart of the PointWithUnit ToNative. Each axis is converted back through
        /// the FloatWithUnit overload, keeping both value and unit.
        /// </summary>
        public static Common.Geometry.Unified.PointWithUnit FromNative(this PointWithUnit convertible) =>
            new Common.Geometry.Unified.PointWithUnit(convertible.X.FromNative(), convertible.Y.FromNative());

        /// <summary>
        /// Copies Value as is and converts only Unit, mirroring the ToNative overload.
        /// </summary>
        internal static Common.Geometry.Unified.FloatWithUnit FromNative(this FloatWithUnit convertible) =>
            new Common.Geometry.Unified.FloatWithUnit(convertible.Value, convertible.Unit.FromNative());

        /// <summary>
        /// Sides are passed in the same Left, Top, Right, Bottom order as the ToNative direction,
        /// which keeps a round trip from swapping margins.
        /// </summary>
        internal static Common.Geometry.Unified.MarginsWithUnit FromNative(this MarginsWithUnit convertible) =>
            new Common.Geometry.Unified.MarginsWithUnit(
                convertible.Left.FromNative(),
                convertible.Top.FromNative(),
                convertible.Right.FromNative(),
                convertible.Bottom.FromNative());

        /// <summary>
        /// Widening float to double is exact, so a native point converts back without loss; only
        /// the ToNative direction rounds.
        /// </summary>
        public static Xamarin.Forms.Point FromNative(this Point convertible) =>
            new Xamarin.Forms.Point(convertible.X, convertible.Y);

        /// <summary>
        /// Public, so callers outside the assembly can read native quadrilaterals. Corners come
        /// back in the same clockwise order they were sent in.
        /// </summary>
        public static Common.Geometry.Unified.Quadrilateral FromNative(this Quadrilateral convertible) =>
            new Common.Geometry.Unified.Quadrilateral(
              convertible.TopLeft.FromNative(),
              convertible.TopRight.FromNative(),
              convertible.BottomRight.FromNative(),
              convertible.BottomLeft.FromNative());

        /// <summary>
        /// Reverse of the unit switch above; an unknown native unit throws.
        /// </summary>
        internal static Common.Geometry.Unified.MeasureUnit FromNative(this MeasureUnit convertible)
        {
            if (convertible == MeasureUnit.Dip)
            {
                return Common.Geometry.Unified.MeasureUnit.Dip;
            }
            if (convertible == MeasureUnit.Fraction)
            {
                return Common.Geometry.Unified.MeasureUnit.Fraction;
            }
            if (convertible == MeasureUnit.Pixel)
            {
                return Common.Geometry.Unified.MeasureUnit.Pixel;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Only Size is converted here; Aspect is passed through unchanged.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithAspect FromNative(this Common.Geometry.SizeWithAspect convertible) =>
            new Common.Geometry.Unified.SizeWithAspect(convertible.Size.FromNative(), convertible.Aspect);

        internal static Common.Geometry.Unified.SizeWithUnit FromNative(this SizeWithUnit convertible) =>
            new Common.Geometry.Unified.SizeWithUnit(
              convertible.Width.FromNative(),
              convertible.Height.FromNative());

        /// <summary>
        /// Maps the four sizing modes, whose names match the four size variants carried by
        /// SizeWithUnitAndAspect; any other value throws.
        /// </summary>
        internal static Common.Geometry.Unified.SizingMode FromNative(this Common.Geometry.SizingMode convertible)
        {
            if (convertible == Common.Geometry.SizingMode.HeightAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.HeightAndAspectRatio;
            }
            if (convertible == Common.Geometry.SizingMode.WidthAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.WidthAndAspectRatio;
            }
            if (convertible == Common.Geometry.SizingMode.WidthAndHeight)
            {
                return Common.Geometry.Unified.SizingMode.WidthAndHeight;
            }
            if (convertible == Common.Geometry.SizingMode.ShorterDimensionAndAspectRatio)
            {
                return Common.Geometry.Unified.SizingMode.ShorterDimensionAndAspectRatio;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Converts all four size variants plus the mode, not just the variant the mode selects.
        /// Every variant must therefore be convertible: an unknown unit in any of them throws, even
        /// when the mode points elsewhere.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithUnitAndAspect FromNative(this Common.Geometry.SizeWithUnitAndAspect convertible) =>
            new Common.Geometry.Unified.SizeWithUnitAndAspect(
        convertible.WidthAndHeight.FromNative(),
              convertible.WidthAndAspectRatio.FromNative(),
              convertible.HeightAndAspectRatio.FromNative(),
              convertible.ShorterDimensionAndAspectRatio.FromNative(),
              convertible.SizingMode.FromNative());

        /// <summary>
        /// Produces the same Unified type as the overload above, but from an internal native type
        /// whose members are named WidthWithAspect, HeightWithAspect and
        /// ShorterDimensionWithAspect. The arguments go into the constructor in the same positional
        /// order, so both overloads fill the result identically.
        /// </summary>
        internal static Common.Geometry.Unified.SizeWithUnitAndAspect FromNative(this Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Geometry.NativeSizeWithUnitAndAspect convertible) =>
            new Common.Geometry.Unified.SizeWithUnitAndAspect(
              convertible.WidthAndHeight.FromNative(),
              convertible.WidthWithAspect.FromNative(),
              convertible.HeightWithAspect.FromNative(),
              convertible.ShorterDimensionWithAspect.FromNative(),
              convertible.SizingMode.FromNative());

        /// <summary>
        /// Unlike every other enum mapping in this class, this one never throws. Any device
        /// orientation other than the four named ones maps to Unknown.
        /// </summary>
        internal static UI.Orientation.Unified.Orientation FromNative(this UI.Orientation.DeviceOrientation convertible)
        {
            if (convertible == UI.Orientation.DeviceOrientation.Portrait)
            {
                return UI.Orientation.Unified.Orientation.Portrait;
            }
            if (convertible == UI.Orientation.DeviceOrientation.PortraitUpsideDown)
            {
                return UI.Orientation.Unified.Orientation.PortraitUpsideDown;
            }
            if (convertible == UI.Orientation.DeviceOrientation.LandscapeRight)
            {
                return UI.Orientation.Unified.Orientation.LandscapeRight;
            }
            if (convertible == UI.Orientation.DeviceOrientation.LandscapeLeft)
            {
                return UI.Orientation.Unified.Orientation.LandscapeLeft;
            }
            // Fallback for every remaining value, so callers must handle Unknown rather than catch
            // an exception.
            return UI.Orientation.Unified.Orientation.Unknown;
        }

        /// <summary>
        /// Two logo styles mapped back by equality; anything else throws.
        /// </summary>
        internal static UI.Unified.LogoStyle FromNative(this LogoStyle convertible)
        {
            if (convertible == LogoStyle.Minimal)
            {
                return UI.Unified.LogoStyle.Minimal;
            }
            if (convertible == LogoStyle.Extended)
            {
                return UI.Unified.LogoStyle.Extended;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Three rectangular viewfinder styles mapped back; unmatched values throw.
        /// </summary>
        internal static UI.Viewfinder.Unified.RectangularViewfinderStyle FromNative(this RectangularViewfinderStyle convertible)
        {
            if (convertible == RectangularViewfinderStyle.Legacy)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Legacy;
            }
            if (convertible == RectangularViewfinderStyle.Square)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Square;
            }
            if (convertible == RectangularViewfinderStyle.Rounded)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderStyle.Rounded;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Light and Bold mapped back; any other line style throws.
        /// </summary>
        internal static UI.Viewfinder.Unified.RectangularViewfinderLineStyle FromNative(this RectangularViewfinderLineStyle convertible)
        {
            if (convertible == RectangularViewfinderLineStyle.Light)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Light;
            }
            if (convertible == RectangularViewfinderLineStyle.Bold)
            {
                return UI.Viewfinder.Unified.RectangularViewfinderLineStyle.Bold;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Legacy and Animated mapped back; any other laserline style throws.
        /// </summary>
        internal static UI.Viewfinder.Unified.LaserlineViewfinderStyle FromNative(this LaserlineViewfinderStyle convertible)
        {
            if (convertible == LaserlineViewfinderStyle.Legacy)
            {
                return UI.Viewfinder.Unified.LaserlineViewfinderStyle.Legacy;
            }
            if (convertible == LaserlineViewfinderStyle.Animated)
            {
                return UI.Viewfinder.Unified.LaserlineViewfinderStyle.Animated;
            }
            throw new ArgumentException(nameof(convertible));
        }

        /// <summary>
        /// Turns a native bitmap into a Xamarin.Forms Image by encoding it as PNG and keeping the
        /// encoded bytes in memory. The image doesn't hold the bitmap, so later changes to the
        /// bitmap don't reach it.
        /// </summary>
        internal static Image FromNative(this Android.Graphics.Bitmap convertible)
        {
            var data = new System.IO.MemoryStream();

            // PNG is lossless, so the quality argument of 100 doesn't alter the pixels. The
            // encoded bytes are written into the memory stream.
            convertible.Compress(Bitmap.CompressFormat.Png, 100, data);
            data.Seek(0, System.IO.SeekOrigin.Begin);

            // ToArray copies the whole written buffer regardless of the stream position, and that
            // copy is all the image keeps.
            var bytes = data.ToArray();
            // FromStream takes a factory, and each call wraps the same byte array in a fresh
            // MemoryStream. The image can therefore be loaded more than once without hitting a
            // stream that was already read to its end or disposed.
            return new Image
            {
                Source = ImageSource.FromStream(() => new System.IO.MemoryStream(bytes))
            };
        }
    }
}
