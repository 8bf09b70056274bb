/*
 * Checks the argument-validation helpers and the conversions between managed values and native
 * objects. Each fact calls a helper directly and asserts on its return value, or on the exact
 * exception type, parameter name and message it throws.
 */
using System;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Xunit;

namespace NAVIGATER.Tests
{
    public class EvsanixCoreTests
    {
        [Fact]
        public void RequireNotNullPassesValueThrough()
        {
            // The extension returns its argument unchanged, so it can guard a value inline; on
            // null, ParamName is the name passed in.
            Assert.Equal("key", "key".RequireNotNull("licenseKey"));
            var e = Assert.Throws<ArgumentNullException>(() => ((string)null).RequireNotNull("licenseKey"));
            Assert.Equal("licenseKey", e.ParamName);
        }

        [Fact]
        public void RequireNotNullNamesTheCallingMethod()
        {
            // The third argument names the calling method; it only has to appear somewhere in the
            // message.
            var e = Assert.Throws<ArgumentNullException>(() => ArgumentValidation.RequireNotNull<object>(null, "value", "SetProperty"));
            Assert.Contains("SetProperty", e.Message);
        }

        [Theory]
        [InlineData("")]
        [InlineData("  ")]
        public void RequireNotNullOrWhiteSpaceRejectsBlankNames(string name)
        {
            // Assert.Throws matches the exact type, so blank names must give a plain
            // ArgumentException, while null gives the derived ArgumentNullException.
            var e = Assert.Throws<ArgumentException>(() => ArgumentValidation.RequireNotNullOrWhiteSpace(name, "name"));
            Assert.Equal("name", e.ParamName);
            Assert.Throws<ArgumentNullException>(() => ArgumentValidation.RequireNotNullOrWhiteSpace(null, "name"));
        }

        [Fact]
        public void RequireConditionThrowsWithTheGivenMessage()
        {
            Assert.Equal(4, ArgumentValidation.RequireCondition(4, v => v % 2 == 0, "value", "odd"));
            var e = Assert.Throws<ArgumentException>(() => ArgumentValidation.RequireCondition(3, v => v % 2 == 0, "value", "odd"));
            // StartsWith is used rather than Equal because ArgumentException appends the parameter
            // name to Message.
            Assert.StartsWith("odd", e.Message);
        }

        [Fact]
        public void ManagedValuesRoundTripThroughTheirJavaBoxes()
        {
            Assert.Equal(42, AndroidTypeConversion.ConvertToNative(42).ConvertFromNative<int>());
            Assert.True(AndroidTypeConversion.ConvertToNative(true).ConvertFromNative<bool>());
            Assert.Equal(1.5f, AndroidTypeConversion.ConvertToNative(1.5f).ConvertFromNative<float>());
            Assert.Equal(2.25, AndroidTypeConversion.ConvertToNative(2.25).ConvertFromNative<double>());
            Assert.Equal("xamarin", AndroidTypeConversion.ConvertToNative("xamarin").ConvertFromNative<string>());
        }

        [Fact]
        public void UnsupportedValuesAreRejected()
        {
            Assert.Throws<ArgumentException>(() => AndroidTypeConversion.ConvertToNative(DateTime.Now));
            Assert.Throws<ArgumentException>(() => AndroidTypeConversion.ConvertToNative(3).ConvertFromNative<bool>());
        }

        [Fact]
        public void TryConvertFromNativeReportsATypeMismatch()
        {
            // A float box read as int returns false and leaves the out value at its default of 0.
            Assert.False(AndroidTypeConversion.ConvertToNative(3.5f).TryConvertFromNative<int>(out var i));
            Assert.Equal(0, i);
            Assert.True(AndroidTypeConversion.ConvertToNative(7).TryConvertFromNative<int>(out i));
            Assert.Equal(7, i);
        }

        [Fact]
        public void UtcDatesRoundTripThroughJavaDates()
        {
            var when = new DateTime(2024, 3, 1, 12, 30, 5, DateTimeKind.Utc);
            // 2024-03-01 is 19783 days after 1970-01-01, which is 1709251200 s; adding 12:30:05
            // (45005 s) gives 1709296205 s, and Time counts milliseconds.
            Assert.Equal(1709296205000, when.ToNativeDate().Time);
            Assert.Equal(when, when.ToNativeDate().ToUniversalDateTime());
        }
    }
}
