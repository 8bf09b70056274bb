/*
 * Adds .NET-style wrappers over the JNI bindings: a Task for asynchronous settings, a static
 * camera-settings property, and JSON calls that raise ArgumentException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Feedback;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Capture
{
	public sealed partial class BarcodeCapture
	{
		public Task ApplySettingsAsync(BarcodeCaptureSettings settings)
		{
			var tcs = new TaskCompletionSource<bool>();
			// The Runnable completes the task once Java runs it; if Java never runs it, the
			// returned task never completes.
			ApplySettingsInternal(settings, new Runnable(() => tcs.SetResult(true)));
			return tcs.Task;
		}

		public static CameraSettings RecommendedCameraSettings => CreateRecommendedCameraSettingsInternal();

		public static BarcodeCapture FromJson(DataCaptureContext dataCaptureContext, string jsonData)
		{
			try
			{
				return FromJsonInternal(dataCaptureContext, jsonData);
			}
			catch(Exception ex)
			{
				// Any failure, including Java exceptions, is rethrown as ArgumentException with
				// the original as its inner exception.
				throw new ArgumentException(ex.Message, ex);
			}
		}

		public void UpdateFromJson(string jsonData)
		{
			try
			{
				UpdateFromJsonInternal(jsonData);
			}
			catch(Exception ex)
			{
				throw new ArgumentException(ex.Message, ex);
			}
		}
	}
}
