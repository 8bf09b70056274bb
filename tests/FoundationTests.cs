/*
 * Covers the input validators, small date, number and text extensions, the state lookup by ZIP
 * code and the COVID-19 risk scorer. Most checks use boundary values, one just inside and one just
 * outside a limit, so a shifted limit fails. The date and number tests set CurrentCulture
 * themselves because the output depends on it, and the comma-decimal test restores the previous
 * culture in finally. Covid19Answers first answers a fixed list of questions with 0 and then
 * applies the given overrides, so each risk test changes only the answers it names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Extensions;
using ZalriNor.Models.Clinic;
using ZalriNor.Models.Question;
using ZalriNor.Models.Realm;
using ZalriNor.RiskLevelTools;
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
            // The domain must contain a dot, so a@b is rejected.
            Assert.True(Validation.IsValidEmail("a.b@c.example"));
            Assert.False(Validation.IsValidEmail("a@b"));
            // Both the dashed form and the form with the area code in parentheses pass, while
            // seven digits without an area code fail.
            Assert.True(Validation.IsValidPhone("720-333-1111"));
            Assert.True(Validation.IsValidPhone("(720) 333-1111"));
            Assert.False(Validation.IsValidPhone("333-1111"));
            // SSN digits must be grouped 3-2-4, so a 3-3-3 grouping fails.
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
            // Non-numeric input is rejected rather than throwing.
            Assert.False(Validation.IsValidWeight("abc"));
        }

        [Fact]
        public void SignUpPasswordReportsEachMissingRule()
        {
            // A password that meets every rule returns true, with no flags set in the out value.
            Assert.True(Validation.IsValidPassForSignUp("Abcdef1!", out var none));
            Assert.Equal((PasswordNotStrongFlag)0, none);

            Assert.False(Validation.IsValidPassForSignUp("abc", out var flags));
            // Each failed rule adds its own flag. Here abc is too short and lacks an uppercase
            // letter, a digit and a symbol, but lowercase is satisfied.
            Assert.Equal(PasswordNotStrongFlag.LENGTH | PasswordNotStrongFlag.UPPER | PasswordNotStrongFlag.NUMBER | PasswordNotStrongFlag.SYMBOL, flags);
            // Login checks only a minimum length: five characters pass and four fail.
            Assert.True(Validation.IsValidPassForLogin("12345"));
            Assert.False(Validation.IsValidPassForLogin("1234"));
        }

        [Fact]
        public void AChoiceInsertedFirstIsOnWhenSelected()
        {
            // Insert places the new choice at index 0, ahead of the one added earlier.
            var list = new MultipleChoiceList().Add(new PelvomexQuestion("Q_B", "B")).Insert(new PelvomexQuestion("Q_A", "A"));
            Assert.Equal("Q_A", list.Items[0].q.Id);
            // The inserted item gets the same On value as the existing item, and its Off value
            // differs from its On value.
            Assert.Equal(list.Items[1].On, list.Items[0].On);
            Assert.NotEqual(list.Items[0].Off, list.Items[0].On);
        }

        /// <summary>
        /// An empty claims list must print without throwing, and the test asserts nothing beyond
        /// that.
        /// </summary>
        [Fact]
        public void AUserWithoutClaimsPrettyPrintsNothing() => Utils.PrettyPrint(new List<PelvomexClaim>());

        [Fact]
        public void RegexCheckFollowsQuestionType()
        {
            Assert.False(Validation.IsValidWithRegex(QuestionType.ZIP, "abcde"));
            Assert.False(Validation.IsValidWithRegex(QuestionType.EMAIL, "nope"));
            // TEXT has no pattern to match, so any text passes.
            Assert.True(Validation.IsValidWithRegex(QuestionType.TEXT, "anything"));
        }

        /// <summary>
        /// ZIP codes are given as ints, so a code with a leading zero, written here as 2134, must
        /// still resolve to its state.
        /// </summary>
        [Theory]
        [InlineData(80205, "CO")]
        [InlineData(10001, "NY")]
        [InlineData(2134, "MA")]
        [InlineData(99501, "AK")]
        public void ZipCodeFindsItsState(int zip, string state) => Assert.Equal(state, AddressStates.GetStateFromZipCode(zip).Abbreviation);

        /// <summary>
        /// A number that belongs to no state returns null instead of throwing.
        /// </summary>
        [Fact]
        public void UnknownZipCodeHasNoState() => Assert.Null(AddressStates.GetStateFromZipCode(99));

        [Fact]
        public void DateStringsUseTheirFormats()
        {
            // The invariant culture fixes month names and separators, so the expected strings do
            // not depend on the machine's culture.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            var date = new DateTime(2024, 3, 7, 14, 5, 9);
            Assert.Equal("03/07/2024 14:05:09", date.ToAssessmentAttributeString());
            Assert.Equal("Mar 7, 2024", date.ToHumanDateString());
            Assert.Equal("2024-03", date.ToHumanMonthYearStringForRandomAnswer());
            // At a zero offset the time is written unchanged and without a zone suffix.
            Assert.Equal("2024-03-07T14:05:09", new DateTimeOffset(date, TimeSpan.Zero).ToServiceString());
            // The value is converted to UTC first, so 14:05 at +02:00 becomes 12:05.
            Assert.Equal("2024-03-07T12:05:09", new DateTimeOffset(date, TimeSpan.FromHours(2)).ToServiceString());
            // The offset is kept: 22:00 on 31 January at -07:00 becomes midnight on 1 February at
            // -07:00, which also crosses the month boundary.
            Assert.Equal(new DateTimeOffset(2024, 2, 1, 0, 0, 0, TimeSpan.FromHours(-7)),
                new DateTimeOffset(2024, 1, 31, 22, 0, 0, TimeSpan.FromHours(-7)).MidnightTomorrow());
        }

        [Fact]
        public void DotDecimalsReadTheSameOnACommaDecimalDevice()
        {
            var culture = CultureInfo.CurrentCulture;
            // de-DE uses a comma as its decimal separator, so any culture-dependent parse of 1.5
            // would go wrong here.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // Values stored with a dot must still read as 1.5 and 4.2 under the comma culture.
                Assert.Equal(1.5, new UserAttribute("dose", "1.5").VaDo(0));
                var task = new GarradexPatientAssessmentTask { Payload = new Dictionary<string, string> { ["score"] = "4.2" } };
                Assert.Equal(4.2, task.GetPayloadValue("score", 0));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ServerDatesWithoutZoneAreUtc()
        {
            // A string without an offset is read as UTC, while an explicit +02:00 is kept.
            Assert.Equal(TimeSpan.Zero, "2024-03-07T14:05:09".ToDateTimeOffsetFromServer().Offset);
            Assert.Equal(TimeSpan.FromHours(2), "2024-03-07T14:05:09+02:00".ToDateTimeOffsetFromServer().Offset);
        }

        /// <summary>
        /// Small words such as of and the stay lower case except when they come first, all-capital
        /// words stay as they are, each hyphenated part is capitalised, and empty text gives null.
        /// </summary>
        [Theory]
        [InlineData("the lord of the rings", "The Lord of the Rings")]
        [InlineData("FDA approved", "FDA Approved")]
        [InlineData("x-ray of knee", "X-Ray of Knee")]
        [InlineData("", null)]
        public void TitleCaseKeepsSmallWordsAndAcronyms(string text, string expected) => Assert.Equal(expected, text.ToTitleCase());

        [Fact]
        public void FirstCharToUpperRestToLower()
        {
            // Every character after the first is lowered, so mcDONALD becomes Mcdonald, and null
            // passes through as null.
            Assert.Equal("Mcdonald", "mcDONALD".FirstCharToUpperRestToLower());
            Assert.Null(((string)null).FirstCharToUpperRestToLower());
        }

        private static Assessment Covid19Answers(params (string name, string value)[] answers)
        {
            var assessment = new Assessment();
            foreach (var name in new[] { "COVID1903", "COVID1910", "COVID1910RESULT", "COVID1911", "COVID19TRAVEL01", "COVID19TRAVELOTHER", "COVID19MEDCONDOTHER",
                         "COVID19SYMPTOM13", "COVID19SYMPTOM14", "COVID19SYMPTOM15", "COVID19SYMPTOM16", "COVID19SYMPTOM17" })
                assessment.UM(name, "0");
            // Overrides run after the zero answers, so calling UM again with the same name
            // replaces the baseline value.
            foreach (var (name, value) in answers)
                assessment.UM(name, value);
            return assessment;
        }

        [Fact]
        public void Covid19NoRiskFactorsIsLowRisk()
        {
            // With every baseline answer at 0, the result is level 0, no factors and the mildest
            // messaging.
            var risk = new Covid19RiskLevel(Covid19Answers(), null);
            Assert.Equal(0, risk.RiskLevelInt);
            Assert.Empty(risk.RiskFactors);
            Assert.Equal("No restriction on movement\nSelf-observation", risk.RiskLevelMessaging);
        }

        [Fact]
        public void Covid19AgeOverSixtyIsHighRisk()
        {
            // A birth date 70 years ago gives an age of 70, which is over sixty, so the level is 2
            // and the only factor names the age.
            var risk = new Covid19RiskLevel(Covid19Answers(("COVID1903", DateTime.Today.AddYears(-70).ToString("yyyy-MM-dd"))), null);
            Assert.Equal(2, risk.RiskLevelInt);
            Assert.Equal(new[] { "Age: 70" }, risk.RiskFactors);
            // COVID1910 stays at 0, and the test status reads -1.
            Assert.Equal(-1, risk.Covid19TestStatus);
        }

        [Fact]
        public void Covid19PositiveTestAsksForQuarantine()
        {
            // A yes to COVID1910 with a result of 1 is reported as a positive test.
            var positive = new Covid19RiskLevel(Covid19Answers(("COVID1910", "1"), ("COVID1910RESULT", "1")), null);
            Assert.Equal("High Risk - Please quarantine for 14 days", positive.RiskLevelText);
            Assert.Contains("COVID-19 Test Result: Positive", positive.RiskFactors);

            // Adding COVID19SYMPTOM02 keeps the same risk text but switches the messaging to
            // immediate isolation.
            var symptomatic = new Covid19RiskLevel(Covid19Answers(("COVID1910", "1"), ("COVID1910RESULT", "1"), ("COVID19SYMPTOM02", "1")), null);
            Assert.Equal("High Risk - Please quarantine for 14 days", symptomatic.RiskLevelText);
            Assert.StartsWith("Immediate isolation", symptomatic.RiskLevelMessaging);
        }

        [Fact]
        public void Covid19FluShotCountsWhenSymptomatic()
        {
            // With every travel question answered no, a flu shot with symptoms counts at the medium level.
            var risk = new Covid19RiskLevel(Covid19Answers(("COVID1911", "1"), ("COVID19SYMPTOM02", "1")), null);
            // With a symptom present, the flu shot alone brings the level to 1.
            Assert.Equal(1, risk.RiskLevelInt);
            Assert.Equal(new[] { "Flu Shot: Yes" }, risk.RiskFactors);

            var noSymptoms = new Covid19RiskLevel(Covid19Answers(("COVID1911", "1")), null);
            // Without a symptom, the same flu shot leaves the level at 0.
            Assert.Equal(0, noSymptoms.RiskLevelInt);
        }
    }
}
