/*
 * Creates the Android view implementation from a delegate fixed at type load. That delegate is
 * never null, so IsSupported is always true and Create returns a new
 * DataCaptureViewImplementation.
 */
using System;
using Android.Content;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.UI.Unified.Implementation;
using Evsanix.DataCapture.Core.UI.Unified.Shared;

namespace Evsanix.DataCapture.Core.UI.Unified.Shared
{
    internal class DataCaptureViewFactory
    {
        private static readonly Func<Context, DataCaptureContext, DataCaptureViewAbstract> creatorWithContext = (context, dataCaptureContext) => new DataCaptureViewImplementation(context, dataCaptureContext);

        public bool IsSupported => creatorWithContext != null;

        public DataCaptureViewAbstract Create(Context context, DataCaptureContext dataCaptureContext)
        {
            return creatorWithContext?.Invoke(context, dataCaptureContext);
        }
    }
}
