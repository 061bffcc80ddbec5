/*
 * Checks helpers of RalraTro.Utils with fixed inputs and known results: type conversion, price
 * arithmetic and rounding, ISO week dates, password hashing and generation, value validation,
 * configuration lookups and path handling. Only the configuration test reads outside state, the
 * application's settings.
 */
using System;
using RalraTro;
using RalraTro.Utils;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// The shared utilities of RalraTro.Utils (023).
    /// </summary>
    public class UtilsTests
    {
        [Fact]
        public void Conversion_ConvertsToTheRequestedType()
        {
            // The last flag of CVal picks the failure result: true gives null, false gives the
            // type's default, 0 for Int32.
            Assert.Equal(7, DataConversion.CVal("7", TypeCode.Int32, false));
            Assert.Null(DataConversion.CVal("x", TypeCode.Int32, true));
            Assert.Equal(0, DataConversion.CVal("x", TypeCode.Int32, false));
            // CBoolean accepts "Oui" as true and turns null into false; CString turns DBNull into
            // an empty string.
            Assert.True(DataConversion.CBoolean("Oui"));
            Assert.False(DataConversion.CBoolean(null));
            Assert.Equal(string.Empty, DataConversion.CString(DBNull.Value));
        }

        [Fact]
        public void Maths_LinePriceTakesTheRebateOffAndDividesByThePriceUnit()
        {
            // 100 less 10% = 90, times 3, per 2 units
            Assert.Equal(135.0, Maths.CalcLinePrice(3f, 100.0, 10f, 2));
            // a price unit of 0 counts as 1
            Assert.Equal(270.0, Maths.CalcLinePrice(3f, 100.0, 10f, 0));
            // the sign of the rebate doesn't matter
            Assert.Equal(90.0, Maths.CalcNetPrice(100.0, -10f));
        }

        [Fact]
        public void Maths_BasePriceAndRounding()
        {
            // CalcBasePrice reverses the rebate: 90 / (1 − 0.10) = 100.
            Assert.Equal(100.0, Maths.CalcBasePrice(90.0, 10f));
            // half away from zero, not to the even digit
            Assert.Equal(1.13, Maths.RoundCommercial(1.125, 2));
            Assert.Equal(-1.13, Maths.RoundCommercial(-1.125, 2));
            // RoundFullHalf rounds up to the next step of 5 in the last digit kept: 1.01 becomes
            // 1.05 at two digits and 1.2 becomes 1.5 at one, while an exact 1.0 stays; the third
            // argument is xUnit's precision for comparing doubles.
            Assert.Equal(1.05, Maths.RoundFullHalf(1.01, 2), 10);
            Assert.Equal(1.0, Maths.RoundFullHalf(1.0, 2), 10);
            Assert.Equal(1.5, Maths.RoundFullHalf(1.2, 1), 10);
        }

        [Fact]
        public void Calendar_FirstDayOfWeekIsTheMondayOfTheIsoWeek()
        {
            // When the year starts on a Monday, week 1 begins on that day; the second year starts
            // on a Friday, so its week 1 begins on the Monday three days later.
            Assert.Equal(new DateTime(2024, 1, 1), Calendar.FirstDayOfWeek(2024, 1));
            Assert.Equal(new DateTime(2021, 1, 4), Calendar.FirstDayOfWeek(2021, 1));
            // DayOfWeek counts Monday as 1 and Sunday as 7, unlike System.DayOfWeek, where Sunday
            // is 0.
            Assert.Equal(1, Calendar.DayOfWeek(new DateTime(2024, 1, 1)));
            Assert.Equal(7, Calendar.DayOfWeek(new DateTime(2024, 1, 7)));
        }

        [Fact]
        public void Password_EncryptsToALowercaseMd5AndGeneratesWithinTheLengths()
        {
            // The hash is the same for the same input, lowercase hex, and differs when only the
            // case of the input differs.
            string hash = Password.EncryptPassword("secret");
            Assert.True(DataValidation.IsValidMD5(hash));
            Assert.Equal(hash.ToLowerInvariant(), hash);
            Assert.Equal(hash, Password.EncryptPassword("secret"));
            Assert.NotEqual(hash, Password.EncryptPassword("Secret"));

            string pwd = Password.GeneratePassword();
            // Without arguments the length is between 8 and 10, one argument fixes it, and the
            // pair (5, 4) gives null.
            Assert.InRange(pwd.Length, 8, 10);
            Assert.Equal(12, Password.GeneratePassword(12).Length);
            Assert.Null(Password.GeneratePassword(5, 4));
        }

        [Fact]
        public void DataValidation_DatesAndIntegers()
        {
            // A leap day is only a date in a leap year, so IsDate checks the real calendar, not
            // just the format.
            Assert.True(DataValidation.IsDate("2024-02-29"));
            Assert.False(DataValidation.IsDate("2023-02-29"));
            Assert.True(DataValidation.IsNullDate(DateTime.MinValue));
            // IsNullDate treats DateTime.MinValue and text that is not a date as null.
            Assert.True(DataValidation.IsNullDate("no date"));
            Assert.False(DataValidation.IsNullDate(new DateTime(2024, 1, 1)));
            Assert.True(DataValidation.IsInt32("-12"));
            Assert.False(DataValidation.IsInt32("1.5"));
        }

        [Fact]
        public void DataValidation_CheckValueReportsTheBrokenRule()
        {
            // With the last flag false, a broken rule throws an AException carrying the message
            // code and the field name as Param1; with true the same checks return false.
            Assert.True(DataValidation.CheckValue(5, (uint)TypeCode.Int32, 1, 10, false));
            var tooBig = Assert.Throws<AException>(() => DataValidation.CheckValue(11, (uint)TypeCode.Int32, 1, 10, false, "Qty"));
            Assert.Equal(AException.ERR_MAXIMUM_VALUE_PASSED, tooBig.MessageCode);
            Assert.Equal("Qty", tooBig.Param1);
            var empty = Assert.Throws<AException>(() => DataValidation.CheckValue("", (uint)TypeCode.String, 1, 5, false));
            Assert.Equal(AException.ERR_VALUE_REQUIRED, empty.MessageCode);
            // Text longer than the maximum of 5 fails, and text that is not a Boolean fails for
            // TypeCode.Boolean.
            Assert.False(DataValidation.CheckValue("abcdef", (uint)TypeCode.String, 1, 5, true));
            Assert.False(DataValidation.CheckValue("x", (uint)TypeCode.Boolean, null, null, true));
        }

        [Fact]
        public void Config_MissingKeysGiveTheDefaultOrTellTheKey()
        {
            // A missing key gives the passed default or an empty string; with the throw flag set,
            // the exception message names the key.
            Assert.Equal("dflt", Config.GetAppSetting("NoSuchKey", "dflt", false));
            Assert.Equal(string.Empty, Config.GetConnectionSetting("NoSuchKey", false));
            var ex = Assert.Throws<Exception>(() => Config.GetConnectionSetting("NoSuchKey", true));
            Assert.Contains("NoSuchKey", ex.Message);
        }

        [Fact]
        public void Files_AddBackslashOnlyWhenMissing()
        {
            // A backslash is appended only when the path does not already end in one; an empty
            // path stays empty.
            Assert.Equal(@"c:\a\", Files.AddBackslashToPath(@"c:\a"));
            Assert.Equal(@"c:\a\", Files.AddBackslashToPath(@"c:\a\"));
            Assert.Equal("", Files.AddBackslashToPath(""));
        }
    }
}
