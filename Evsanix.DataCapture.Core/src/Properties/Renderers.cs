using Evsanix.DataCapture.Core.UI.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(DataCaptureView), typeof(DataCaptureViewRenderer))]
