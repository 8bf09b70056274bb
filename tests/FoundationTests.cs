using System;
using System.Globalization;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Question;
using Xunit;

namespace NAVIGATER.Tests
{
    public class FoundationTests
    {
        [Theory]
        [InlineData("80205", true)]
        [InlineData("8020", false)]
        [InlineData("80205-1234", false)]
        [InlineData(null, false)]
        public void ZipIsFiveDigits(string zip, bool valid) => Assert.Equal(valid, Validation.IsValidZip(zip));

        [Fact]
        public void ContactFormatsAreChecked()
        {
            Assert.True(Validation.IsValidEmail("a.b@c.example"));
            Assert.False(Validation.IsValidEmail("a@b"));
            Assert.True(Validation.IsValidPhone("720-333-1111"));
            Assert.True(Validation.IsValidPhone("(720) 333-1111"));
            Assert.False(Validation.IsValidPhone("333-1111"));
            Assert.True(Validation.IsValidSSN("111-11-1111"));
            Assert.False(Validation.IsValidSSN("111-111-111"));
        }

        [Fact]
        public void HeightAndWeightRangesMatchTheirWarnings()
        {
            // The question view warns "ft ... between 2 and 8", "in ... 0 and 11", "cms ... 60 and 272".
            Assert.True(Validation.IsValidFeet("2") && Validation.IsValidFeet("8"));
            Assert.False(Validation.IsValidFeet("9"));
            Assert.True(Validation.IsValidInches("0") && Validation.IsValidInches("11"));
            Assert.False(Validation.IsValidInches("12"));
            Assert.True(Validation.IsValidHeightInCentimeter("272"));
            Assert.False(Validation.IsValidHeightInCentimeter("59"));
            Assert.True(Validation.IsValidWeight("8", "2"));
            Assert.False(Validation.IsValidWeight("8", "16"));
            Assert.False(Validation.IsValidWeight("abc"));
        }

        [Fact]
        public void SignUpPasswordReportsEachMissingRule()
        {
            Assert.True(Validation.IsValidPassForSignUp("Abcdef1!", out var none));
            Assert.Equal((PasswordNotStrongFlag)0, none);

            Assert.False(Validation.IsValidPassForSignUp("abc", out var flags));
            Assert.Equal(PasswordNotStrongFlag.LENGTH | PasswordNotStrongFlag.UPPER | PasswordNotStrongFlag.NUMBER | PasswordNotStrongFlag.SYMBOL, flags);
            Assert.True(Validation.IsValidPassForLogin("12345"));
            Assert.False(Validation.IsValidPassForLogin("1234"));
        }

        [Fact]
        public void RegexCheckFollowsQuestionType()
        {
            Assert.False(Validation.IsValidWithRegex(QuestionType.ZIP, "abcde"));
            Assert.False(Validation.IsValidWithRegex(QuestionType.EMAIL, "nope"));
            Assert.True(Validation.IsValidWithRegex(QuestionType.TEXT, "anything"));
        }

        [Theory]
        [InlineData(80205, "CO")]
        [InlineData(10001, "NY")]
        [InlineData(2134, "MA")]
        [InlineData(99501, "AK")]
        public void ZipCodeFindsItsState(int zip, string state) => Assert.Equal(state, AddressStates.GetStateFromZipCode(zip).Abbreviation);

        [Fact]
        public void UnknownZipCodeHasNoState() => Assert.Null(AddressStates.GetStateFromZipCode(99));

        [Fact]
        public void DateStringsUseTheirFormats()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var date = new DateTime(2024, 3, 7, 14, 5, 9);
            Assert.Equal("03/07/2024 14:05:09", date.ToAssessmentAttributeString());
            Assert.Equal("Mar 7, 2024", date.ToHumanDateString());
            Assert.Equal("2024-03", date.ToHumanMonthYearStringForRandomAnswer());
            Assert.Equal("2024-03-07T14:05:09", new DateTimeOffset(date, TimeSpan.Zero).ToServiceString());
            Assert.Equal("2024-03-07T12:05:09", new DateTimeOffset(date, TimeSpan.FromHours(2)).ToServiceString());
            Assert.Equal(new DateTimeOffset(2024, 2, 1, 0, 0, 0, TimeSpan.FromHours(-7)),
                new DateTimeOffset(2024, 1, 31, 22, 0, 0, TimeSpan.FromHours(-7)).MidnightTomorrow());
        }

        [Fact]
        public void ServerDatesWithoutZoneAreUtc()
        {
            Assert.Equal(TimeSpan.Zero, "2024-03-07T14:05:09".ToDateTimeOffsetFromServer().Offset);
            Assert.Equal(TimeSpan.FromHours(2), "2024-03-07T14:05:09+02:00".ToDateTimeOffsetFromServer().Offset);
        }

        [Theory]
        [InlineData("the lord of the rings", "The Lord of the Rings")]
        [InlineData("FDA approved", "FDA Approved")]
        [InlineData("x-ray of knee", "X-Ray of Knee")]
        [InlineData("", null)]
        public void TitleCaseKeepsSmallWordsAndAcronyms(string text, string expected) => Assert.Equal(expected, text.ToTitleCase());

        [Fact]
        public void FirstCharToUpperRestToLower()
        {
            Assert.Equal("Mcdonald", "mcDONALD".FirstCharToUpperRestToLower());
            Assert.Null(((string)null).FirstCharToUpperRestToLower());
        }
    }
}
