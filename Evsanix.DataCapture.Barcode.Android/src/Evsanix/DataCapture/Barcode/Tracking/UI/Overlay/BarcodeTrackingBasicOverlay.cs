/*
 * Adds friendlier wrappers over the Java-bound members. Create gets a no-view overload. JSON
 * failures are rethrown as ArgumentException. Property values are converted between managed int or
 * float and Java Integer or Float.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Tracking.Capture;
using Evsanix.DataCapture.Barcode.Tracking.Data;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Style;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
    public partial class BarcodeTrackingBasicOverlay
    {
        public static BarcodeTrackingBasicOverlay Create(BarcodeTracking barcodeTracking)
        {
            // Passes a null view, which the bound Create sends to Java as null.
            return Create(barcodeTracking, null);
        }

        public static Brush DefaultBrush => DefaultBrushInternal;

        public static BarcodeTrackingBasicOverlay FromJson(BarcodeTracking mode, string jsonData)
        {
            try
            {
                return FromJsonInternal(mode, jsonData);
            }
            catch (System.Exception e)
            {
                // Any failure, not only bad JSON, becomes ArgumentException; the original message
                // and exception are kept as the inner error.
                throw new System.ArgumentException(e.Message, e);
            }
        }

        public void UpdateFromJson(string jsonData)
        {
            try
            {
                UpdateFromJsonInternal(jsonData);
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException(e.Message, e);
            }
        }

        public object GetProperty(string name)
        {
            // Rejects null, empty or whitespace names before crossing into Java.
            ArgumentValidation.RequireNotNullOrWhiteSpace(name, nameof(name));

            var result = GetPropertyInternal(name);
            // Java Integer and Float come back unboxed as int and float. Other objects, and null,
            // are returned as they are.
            if (result is Integer integer)
            {
                return integer.IntValue();
            }
            if (result is Float f)
            {
                return f.FloatValue();
            }

            return result;
        }

        public void SetProperty(string name, object value)
        {
            ArgumentValidation.RequireNotNullOrWhiteSpace(name, nameof(name));
            // Null is refused up front, because only int and float can be sent.
            ArgumentValidation.RequireNotNull(value, nameof(value));

            if (value is int i)
            {
                SetPropertyInternal(name, new Integer(System.Convert.ToInt32(i)));
            }
            else if (value is float f)
            {
                SetPropertyInternal(name, new Float(System.Convert.ToSingle(f)));
            }
            else
            {
                // Any type other than int or float, for example double 1.5 or a string, is refused
                // here and never reaches Java.
                throw new System.ArgumentException("Incorrect value type", nameof(value));
            }
        }
    }
}
