/*
 * A torch switch view with four bindable image properties whose platform work goes to an object
 * taken from the static Factory when each instance is constructed. Setting any image runs its
 * static change handler, which casts the bindable to TorchSwitchControl and writes the new image
 * to Current.
 */
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Unified.Shared;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
    public class TorchSwitchControl : View, IControl
    {
        public static readonly BindableProperty TorchOffImageProperty;
        public static readonly BindableProperty TorchOffPressedImageProperty;
        public static readonly BindableProperty TorchOnImageProperty;
        public static readonly BindableProperty TorchOnPressedImageProperty;
        /// <summary>
        /// Set once per instance from Factory.Create; the field is readonly, so it is never
        /// reassigned.
        /// </summary>
        readonly TorchSwitchControlAbstract implementation;

        internal static TorchSwitchControlFactory Factory { get; private set; }
        public static bool IsSupported => Factory.IsSupported;

        static TorchSwitchControl()
        {
            // All four images default to null, so assigning null to a new control is no change and
            // no handler runs.
            TorchOffImageProperty = BindableProperty.Create(nameof(TorchOffImage), typeof(ImageSource), typeof(TorchSwitchControl), null,
                propertyChanged: HandleTorchOffImageChanged);
            TorchOffPressedImageProperty = BindableProperty.Create(nameof(TorchOffPressedImage), typeof(ImageSource), typeof(TorchSwitchControl), null,
                propertyChanged: HandleTorchOffPressedImageChanged);
            TorchOnImageProperty = BindableProperty.Create(nameof(TorchOnImage), typeof(ImageSource), typeof(TorchSwitchControl), null,
                propertyChanged: HandleTorchOnImageChanged);
            TorchOnPressedImageProperty = BindableProperty.Create(nameof(TorchOnPressedImage), typeof(ImageSource), typeof(TorchSwitchControl), null,
                propertyChanged: HandleTorchOnPressedImageChanged);

            Factory = new TorchSwitchControlFactory();
        }

        public TorchSwitchControl()
        {
            // Unlike DataCaptureView, this does not check IsSupported; a null result from
            // Factory.Create only shows up when an image is later set.
            implementation = Factory.Create();
        }

        public ImageSource TorchOffImage
        {
            get { return GetValue(TorchOffImageProperty) as ImageSource; }
            set { SetValue(TorchOffImageProperty, value); }
        }

        /// <summary>
        /// Runs after the value is stored, so if Current throws, the exception leaves through the
        /// property setter with the new image already kept. The explicit cast accepts null, so
        /// clearing an image passes null to Current.
        /// </summary>
        static void HandleTorchOffImageChanged(BindableObject bindable, object oldValue, object newValue) {
            ((TorchSwitchControl)bindable).Current.TorchOffImage = (ImageSource)newValue;
        }

        public ImageSource TorchOffPressedImage
        {
            get { return GetValue(TorchOffPressedImageProperty) as ImageSource; }
            set { SetValue(TorchOffPressedImageProperty, value); }
        }

        /// <summary>
        /// Follows the same pattern as the off-image handler, for the pressed off image.
        /// </summary>
        static void HandleTorchOffPressedImageChanged(BindableObject bindable, object oldValue, object newValue) {
            ((TorchSwitchControl)bindable).Current.TorchOffPressedImage = (ImageSource)newValue;
        }

        public ImageSource TorchOnImage
        {
            get { return GetValue(TorchOnImageProperty) as ImageSource; }
            set { SetValue(TorchOnImageProperty, value); }
        }

        static void HandleTorchOnImageChanged(BindableObject bindable, object oldValue, object newValue) {
            ((TorchSwitchControl)bindable).Current.TorchOnImage = (ImageSource)newValue;
        }

        public ImageSource TorchOnPressedImage
        {
            get { return GetValue(TorchOnPressedImageProperty) as ImageSource; }
            set { SetValue(TorchOnPressedImageProperty, value); }
        }

        static void HandleTorchOnPressedImageChanged(BindableObject bindable, object oldValue, object newValue) {
            ((TorchSwitchControl)bindable).Current.TorchOnPressedImage = (ImageSource)newValue;
        }

        /// <summary>
        /// Throws when implementation is null; every image handler goes through here, so none of
        /// them checks for null itself.
        /// </summary>
        internal TorchSwitchControlAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
