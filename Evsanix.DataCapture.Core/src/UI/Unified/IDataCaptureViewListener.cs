/*
 * Receives the view's new size together with its orientation.
 */
using Xamarin.Forms;

namespace Evsanix.DataCapture.Core.UI.Unified
{
    public interface IDataCaptureViewListener
    {
        void OnSizeChanged(DataCaptureView view, Size size, Orientation.Unified.Orientation orientation);
    }
}
