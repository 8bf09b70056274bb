/*
 * Gives DataCaptureView a factory that builds a size-listener implementor bound to this view.
 */
using Android;
using Android.Runtime;

namespace Evsanix.DataCapture.Core.UI {
	partial class DataCaptureView {

		IDataCaptureViewSizeListenerImplementor __CreateIDataCaptureViewSizeListenerImplementor ()
		{
			return new IDataCaptureViewSizeListenerImplementor (this);
		}
	}
}
