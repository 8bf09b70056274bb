using System;
using Android.Views;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Barcode.Tracking.UI.Overlay;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    public sealed partial class BarcodeTrackingAdvancedOverlay
    {
        /// <summary>
        /// Creates a new instance from the provided configuration JSON string.
        /// </summary>
        /// <param name="mode">A <see cref="BarcodeTracking"/> instance.</param>
        /// <param name="jsonData">Configuration JSON string.</param>
        /// <exception cref="System.ArgumentException"/>
        public static BarcodeTrackingAdvancedOverlay FromJson(
            BarcodeTracking mode,
            string jsonData
        )
        {
            // FromJsonInternal surfaces any failure of the Java-side parse as a managed exception,
            // so every failure is funnelled into one ArgumentException type here.
            try
            {
                return FromJsonInternal(mode, jsonData);
            }
            catch (System.Exception e)
            {
                // The original exception is kept as InnerException so the Java-side message and
                // stack stay available to callers.
                throw new System.ArgumentException(e.Message, e);
            }
        }

        /// <summary>
        /// Updates the overlay instance with the provided configuration JSON.
        /// </summary>
        /// <param name="jsonData">Configuration JSON String.</param>
        /// <exception cref="System.ArgumentException"/>
        public void UpdateFromJson(string jsonData)
        {
            // Same wrapping as FromJson, so callers only need to catch ArgumentException for bad
            // configuration.
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException(e.Message, e);
            }
        }
    }
}
