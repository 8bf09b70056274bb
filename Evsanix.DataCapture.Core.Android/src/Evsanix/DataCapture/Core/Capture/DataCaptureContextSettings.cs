using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using System;

namespace Evsanix.DataCapture.Core.Capture
{
    public partial class DataCaptureContextSettings
    {
        /// <summary>
        /// Sets a property on the data capture context settings. Does nothing if the property is not
        /// supported.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <param name="value">The value of the property. This will be converted from the standard .NET object
        /// to the platform-specific value type.</param>
        public void SetProperty(string name, object value)
        {
            // Both arguments are checked before conversion, so a null value never reaches the
            // native setter.
            name.RequireNotNull(nameof(name));
            value.RequireNotNull(nameof(value));
            var nativeValue = AndroidTypeConversion.ConvertToNative(value);
            this.SetPropertyInternal(name, nativeValue);
        }

        /// <summary>
        /// Gets a property from the data capture context settings as a native object, exactly as the
        /// native layer returns it.
        /// </summary>
        /// <param name="name">The name of the property.</param>
        /// <returns>The value of the property as a native value.</returns>
        public object GetProperty(string name)
        {
            // The raw native object is returned unchecked, so a missing property comes back as
            // null or the not-found marker.
            return GetPropertyInternal(name.RequireNotNull(nameof(name)));
        }

        /// <summary>
        /// Gets a property from the data capture context settings. Will throw if the property is not
        /// found.
        /// </summary>
        /// <typeparam name="T">The expected type of the return value. Should match the type specified in
        /// the documentation for the property name, using the equivalent type in .NET. This will throw an
        /// exception if the native type cannot be successfully converted to the .NET type.</typeparam>
        /// <param name="name">The name of the property.</param>
        /// <returns>The value of the property.</returns>
        /// <exception cref="ArgumentException"> when the property is not found in the native layer.</exception>
        public T GetProperty<T>(string name)
        {
            var nativeValue = this.GetPropertyInternal(name.RequireNotNull(nameof(name)));
            // The engine signals a missing property either by null or by an Integer equal to the
            // not-found marker (-1), so a stored -1 Integer is also treated as missing.
            if (nativeValue == null || (nativeValue is global::Java.Lang.Integer intValue && intValue.IntValue() == PropertyNotFound))
            {
                throw new ArgumentException("Property " + name + " not found.", nameof(name));
            }
            return AndroidTypeConversion.ConvertFromNative<T>(nativeValue);
        }

        /// <summary>
        /// Attempts to get a property from the data capture context settings. If the property was
        /// successfully retrieved then this will return true and the result out parameter will be set.
        /// Otherwise it will return false and leave the result unset. This is useful if you need to
        /// safely get the value of a property that might not always be set.
        /// </summary>
        /// <typeparam name="T">The expected type of the return value. Should match the type specified in
        /// the documentation for the property name, using the equivalent type in .NET. This will throw an
        /// exception if the native type cannot be successfully converted to the .NET type.</typeparam>
        /// <param name="name">The name of the property.</param>
        /// <param name="result">The out parameter that will get set if the property is successfully retrieved.</param>
        /// <returns>True if the property was successfully retrieved which means the out result parameter
        /// will be set. Otherwise returns false and the result will be left unset.</returns>
        public bool TryGetProperty<T>(string name, out T result)
        {
            // The out value is default(T) whenever false is returned.
            result = default(T);
            var nativeValue = this.GetPropertyInternal(name.RequireNotNull(nameof(name)));
            // Same not-found rule as GetProperty<T>, but reported as false instead of an
            // exception.
            if (nativeValue == null || (nativeValue is global::Java.Lang.Integer intValue && intValue.IntValue() == PropertyNotFound))
            {
                return false;
            }
            // Conversion failure also yields false rather than throwing.
            return AndroidTypeConversion.TryConvertFromNative(nativeValue, out result);
        }
    }
}
