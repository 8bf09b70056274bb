/*
 * The contract every overlay implementation fulfils, plus the default-brush hook.
 */
using System;
using System.ComponentModel;
using Evsanix.DataCapture.Core.UI.Viewfinder.Unified;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.UI.Unified.Shared
{
    abstract class BarcodeCaptureOverlayAbstract
    {
        public abstract IViewfinder Viewfinder { get; set; }
        public abstract Brush Brush { get; set; }
        public abstract bool ShouldShowScanAreaGuides { get; set; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public abstract void SetProperty(string name, object value);

        /// <summary>
        /// Null until the factory's static constructor assigns it; the factory's IsSupported also
        /// requires it to be set.
        /// </summary>
        public static Func<Brush> DefaultBrush { get; set; }

        protected BarcodeCaptureOverlayAbstract()
        {
        }
    }
}
