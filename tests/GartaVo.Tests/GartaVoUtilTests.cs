/*
 * Tests the GartaVo.Util helpers that need no database. They cover value and SQL-literal
 * conversions, commercial price and rounding maths, calendar helpers, SQL text building, table
 * names and command text. They also cover password hashing and generation, a property comparer,
 * XML serialization and the framework's exception messages. Checks that depend on the culture run
 * through WithCulture, so separators and week numbers do not depend on the machine's settings. The
 * expected values are worked examples, such as 10.00 plus 10 percent for three units at a price
 * unit of 2, which gives 16.50.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using GartaVo.BelvanorException;
using GartaVo.Collections.Generic;
using GartaVo.Util;
using Calendar = GartaVo.Util.Calendar;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// The GartaVo utilities (GartaVo.Util) and the framework's exceptions and messages.
    /// </summary>
    public class GartaVoUtilTests
    {
        /// <summary>
        /// The old culture is restored in finally, so a failing assertion inside the action cannot
        /// leave the test thread in the borrowed culture for later tests.
        /// </summary>
        static void WithCulture(string name, Action action)
        {
            CultureInfo old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            try { action(); }
            finally { Thread.CurrentThread.CurrentCulture = old; }
        }

        #region conversions

        [Fact]
        public void CVal_ConvertsToThePropertysType()
        {
            var settingID = typeof(DaoSetting).GetProperty("SettingID");
            var sort = typeof(DaoReportGroup).GetProperty("Sort");
            // The conversion follows the target property's type: the int SettingID gets 0 for text
            // that is not a number, while the nullable Sort gets null for such text or for null,
            // and the long 3 becomes 3.
            Assert.Equal(42, "42".CVal(settingID));
            Assert.Equal(0, "x".CVal(settingID));
            Assert.Null("x".CVal(sort));
            Assert.Null(((object)null).CVal(sort));
            Assert.Equal(3, 3L.CVal(sort));
        }

        [Fact]
        public void CBoolean_KnowsOnlyTheTrueWords()
        {
            foreach (object v in new object[] { true, "1", "J", "ja", "ON", "oui", "True", "yes" })
                Assert.True(DataConversion.CBoolean(v));
            // Any other value, including "2", the empty string and null, gives false, while
            // CBooleanOrNull keeps null as null.
            foreach (object v in new object[] { false, "2", "nein", "", null })
                Assert.False(DataConversion.CBoolean(v));
            Assert.Null(DataConversion.CBooleanOrNull(null));
            Assert.Equal("Yes", DataConversion.CYesNo("on"));
            Assert.Equal("No", DataConversion.CYesNo("off"));
        }

        [Fact]
        public void Conversions_GiveDefaultsOrNullForInvalidInput()
        {
            // A conversion that fails gives the type's default, DateTime.MinValue or 0, while the
            // OrNull variants give null; "1.5" is not an int, so CInt gives 0 rather than a
            // rounded value.
            Assert.Equal(new DateTime(2024, 2, 29), DataConversion.CDateTime("2024-02-29"));
            Assert.Equal(DateTime.MinValue, DataConversion.CDateTime("no date"));
            Assert.Null(DataConversion.CDateTimeOrNull("no date"));
            Assert.Equal(0m, DataConversion.CDecimal("abc"));
            Assert.Null(DataConversion.CDecimalOrNull(null));
            Assert.Equal(0, "1.5".CInt());
            Assert.Null(DataConversion.CInt32OrNull("1.5"));
            Assert.Equal(string.Empty, DataConversion.CString(DBNull.Value));
            // Parts that don't convert are dropped and spaces around the numbers are tolerated, so
            // "1, x,3" gives 1 and 3.
            Assert.Equal(new[] { 1, 3 }, DataConversion.CString2IntArray("1, x,3", new[] { ',' }));
        }

        [Fact]
        public void CSqlVal_WritesSqlLiterals()
        {
            Assert.Equal("null", ((object)null).CSqlVal(TypeCode.String));
            Assert.Equal("null", DBNull.Value.CSqlVal(TypeCode.Int32));
            // Strings are quoted with inner single quotes doubled, so O'Brien becomes 'O''Brien'.
            Assert.Equal("'O''Brien'", "O'Brien".CSqlVal(TypeCode.String));
            // Booleans are written as 1 or 0, and text is first read with the CBoolean words, so
            // "yes" gives 1.
            Assert.Equal("1", "yes".CSqlVal(TypeCode.Boolean));
            Assert.Equal("0", false.CSqlVal(TypeCode.Boolean));
            var date = new DateTime(2024, 3, 1, 13, 5, 9);
            // Dates are written in the ISO 8601 form with a T, which SQL Server reads regardless
            // of its date format setting.
            Assert.Equal("'2024-03-01T13:05:09'", date.CSqlVal(TypeCode.DateTime));
            // A date string that cannot be read gives the keyword null rather than a quoted
            // MinValue.
            Assert.Equal("null", DataConversion.CSqlDateTime("no date"));
        }

        [Fact]
        public void CSqlVal_WritesNumbersWithADotInAnyCulture()
        {
            WithCulture("de-DE", () =>
            {
                // Under de-DE, 1.5 would normally be written 1,5, so getting "1.5" shows that the
                // literal is written the same in every culture.
                Assert.Equal("1.5", 1.5m.CSqlVal(TypeCode.Decimal));
                // Text that isn't a number becomes 0 for an Int32 literal rather than null.
                Assert.Equal("0", "abc".CSqlVal(TypeCode.Int32));
            });
        }

        [Fact]
        public void FormatValue_FormatsByTheValuesType()
        {
            WithCulture("en-US", () =>
            {
                Assert.Equal("007", DataConversion.FormatValue(7, "000"));
                // Under en-US, FORMAT_CURRENCY adds the group separator and two decimals, so
                // 1234.5 becomes 1,234.50.
                Assert.Equal("1,234.50", DataConversion.FormatValue(1234.5, Constant.FORMAT_CURRENCY));
                Assert.Equal("2024-03-01", DataConversion.FormatValue(new DateTime(2024, 3, 1), "yyyy-MM-dd"));
                // DateTime.MinValue and null both format as the empty string, so an unset date
                // prints blank.
                Assert.Equal(string.Empty, DataConversion.FormatValue(DateTime.MinValue, "yyyy-MM-dd"));
                Assert.Equal(string.Empty, DataConversion.FormatValue(null, "0"));
            });
        }

        #endregion

        #region commercial maths and calendar

        [Fact]
        public void CommercialMath_LinePriceAddsThePercentAndDividesByThePriceUnit()
        {
            // 10.00 plus 10% = 11.00, times 3, per 2 units
            Assert.Equal(16.50m, CommercialMath.CalcLinePrice(3f, 10.00m, 10f, 2));
            // a price unit of 0 counts as 1
            Assert.Equal(33.00m, CommercialMath.CalcLinePrice(3f, 10.00m, 10f, 0));
            // Without a percent argument: 9.99 × 2 = 19.98 at a price unit of 1.
            Assert.Equal(19.98m, CommercialMath.CalcLinePrice(2f, 9.99m, 1));
            // A negative percent lowers the price: 10.00 minus 10% is 9.00.
            Assert.Equal(9.00m, CommercialMath.CalcSalesPrice(10.00m, -10f));
        }

        [Fact]
        public void CommercialMath_RebatesAndBasePrice()
        {
            Assert.Equal(85m, CommercialMath.CalcNetPrice(100m, 15f));
            // the sign of a rebate doesn't matter
            Assert.Equal(85m, CommercialMath.CalcNetPrice(100m, -15f));
            // 85 is 85% of 100, so the base price before a 15% rebate is 100.
            Assert.Equal(100m, CommercialMath.CalcBasePrice(85m, 15f));
            // CalcRebatiH(85, 15) is expected to give 15, the gap between the base price of 100
            // and 85.
            Assert.Equal(15m, CommercialMath.CalcRebatiH(85m, 15f));
            // A rate of 0 leaves the amount unchanged.
            Assert.Equal(10m, CommercialMath.ConvertCurrency(10m, 0f));
        }

        [Fact]
        public void CommercialMath_Rounding()
        {
            // half away from zero, not to the even digit
            Assert.Equal(2.35m, CommercialMath.RoundCommercial(2.345m, 2));
            // Negative values are also rounded away from zero.
            Assert.Equal(-2.35m, CommercialMath.RoundCommercial(-2.345m, 2));
            // Below the half, the digit stays as it is: 2.344 gives 2.34.
            Assert.Equal(2.34m, CommercialMath.RoundCommercial(2.344m, 2));
            // up to the next 0.05, 0.5 or 1
            Assert.Equal(1.05m, CommercialMath.RoundFullHalf(1.01m, 2));
            // A value already on a step stays where it is.
            Assert.Equal(1.00m, CommercialMath.RoundFullHalf(1.00m, 2));
            // The decimals argument picks the step: 2 gives 0.05, 1 gives 0.5 and 0 gives 1, so
            // 1.2 rises to 1.5 and to 2.
            Assert.Equal(1.5m, CommercialMath.RoundFullHalf(1.2m, 1));
            Assert.Equal(2m, CommercialMath.RoundFullHalf(1.2m, 0));
        }

        [Fact]
        public void Calendar_FirstAndLastDayOfMonthAndWeek()
        {
            Assert.Equal(new DateTime(2024, 2, 1), Calendar.GetFirsttDayOfMonth(new DateTime(2024, 2, 15)));
            // February 2024 has 29 days, and the year-and-month overload gives the 28th for 2023
            // and the 31st for December.
            Assert.Equal(new DateTime(2024, 2, 29), Calendar.GetLastDayOfMonth(new DateTime(2024, 2, 15)));
            Assert.Equal(new DateTime(2023, 2, 28), Calendar.GetLastDayOfMonth(2023, 2));
            Assert.Equal(new DateTime(2023, 12, 31), Calendar.GetLastDayOfMonth(2023, 12));
            WithCulture("de-DE", () =>
            {
                // Under de-DE, Sunday 7 January 2024 still belongs to week 1, and Monday the 8th
                // starts week 2.
                Assert.Equal(1, Calendar.Week(new DateTime(2024, 1, 7)));
                Assert.Equal(2, Calendar.Week(new DateTime(2024, 1, 8)));
            });
        }

        #endregion

        #region SQLBuilder

        [Fact]
        public void BuildSqlString_AddsWhereAndOrderBy()
        {
            // A where keyword is added before the condition and "order by" before the sort; a sort
            // that already starts with order by is used as it stands.
            Assert.Equal("select [a] from [s].[t] where a=1 order by a",
                SQLBuilder.BuildSqlString("select [a] from [s].[t]", "a=1", "a"));
            Assert.Equal("select * from t order by a desc", SQLBuilder.BuildSqlString("select * from t", null, "order by a desc"));
        }

        [Fact]
        public void BuildSqlString_JoinsAnExistingWhereWithAnd()
        {
            // When the statement already has its own where, the condition is joined with and; a
            // leading where in the condition, in either case, is dropped first.
            Assert.Equal("select * from t where b=2 and a=1", SQLBuilder.BuildSqlString("select * from t where b=2", "a=1", ""));
            Assert.Equal("select * from t where a=1", SQLBuilder.BuildSqlString("select * from t", "where a=1", ""));
            Assert.Equal("select * from t where b=2 and a=1", SQLBuilder.BuildSqlString("select * from t where b=2", "WHERE a=1", ""));
            // a where of a subquery before the last from doesn't count
            Assert.Equal("select (select x from u where y=1) v from t where a=1",
                SQLBuilder.BuildSqlString("select (select x from u where y=1) v from t", "a=1", ""));
            // nor does a where inside the condition's own subquery
            Assert.Equal("select * from t where a in (select a from u where b=1)",
                SQLBuilder.BuildSqlString("select * from t", "a in (select a from u where b=1)", ""));
            // A newline before from still counts as the from keyword.
            Assert.Equal("select *\nfrom t where a=1", SQLBuilder.BuildSqlString("select *\nfrom t", "a=1", ""));
        }

        [Fact]
        public void BuildSqlWhere_SkipsEmptyConditions()
        {
            // Empty and null conditions are skipped; the result starts with a space and is empty
            // when no condition remains.
            Assert.Equal(" where a=1 and b=2", SQLBuilder.BuildSqlWhere(new List<string> { "a=1", "", null, "b=2" }));
            Assert.Equal(string.Empty, SQLBuilder.BuildSqlWhere(new List<string> { "", null }));
        }

        [Fact]
        public void DataAccess_TableNamesAndCommandText()
        {
            Assert.Equal("[db].[s].[t]", DataAccess.ComposeFullTableName("db", "s", "t"));
            // An empty schema gives the two-dot form, and a null database and schema leave only
            // the bracketed table.
            Assert.Equal("[db]..[t]", DataAccess.ComposeFullTableName("db", "", "t"));
            Assert.Equal("[t]", DataAccess.ComposeFullTableName(null, null, "t"));

            var cmd = new SqlCommand("update t set a=@a where b=@b");
            cmd.Parameters.AddWithValue("@a", 1);
            cmd.Parameters.AddWithValue("@b", DBNull.Value);
            // The command needs no connection; its text is followed by each parameter with its
            // value, quoted, or null for DBNull.
            string text = cmd.GetSQLText();
            Assert.StartsWith("update t set a=@a where b=@b", text);
            Assert.Contains("@a = '1'", text);
            Assert.Contains("@b = null", text);
        }

        #endregion

        #region password, comparer, serialization

        [Fact]
        public void Password_EncryptsToALowercaseMd5()
        {
            string hash = Password.EncryptPassword("secret");
            // The hash is 32 lowercase hex digits, repeats for the same input, and changes when
            // one letter changes case.
            Assert.Matches("^[0-9a-f]{32}$", hash);
            Assert.Equal(hash, Password.EncryptPassword("secret"));
            Assert.NotEqual(hash, Password.EncryptPassword("secreT"));
            // An empty input gives the empty string rather than a hash.
            Assert.Equal(string.Empty, Password.GetMD5Hash(""));
        }

        [Fact]
        public void GeneratePassword_KeepsToTheLengthsAndCharacters()
        {
            const string allowed = "abcdefgijkmnopqrstwxyzABCDEFGHJKLMNPQRSTWXYZ23456789";
            for (int i = 0; i < 20; i++)
            {
                string pwd = Password.GeneratePassword();
                // With no arguments the length lies between 8 and 10; twenty runs sample the
                // random output.
                Assert.InRange(pwd.Length, 8, 10);
                Assert.True(pwd.All(c => allowed.IndexOf(c) >= 0), pwd);
            }
            Assert.Equal(30, Password.GeneratePassword(30).Length);
            Assert.Null(Password.GeneratePassword(0));
            // A length of 0 gives null, and so do the arguments 6 and 5, where the first exceeds
            // the second.
            Assert.Null(Password.GeneratePassword(6, 5));
        }

        [Fact]
        public void PropertyComparer_SortsByThePropertyInBothDirections()
        {
            var list = new List<DaoSetting>
            {
                new DaoSetting { KeyName = "b" }, new DaoSetting { KeyName = "c" }, new DaoSetting { KeyName = "a" }
            };
            PropertyDescriptor keyName = TypeDescriptor.GetProperties(typeof(DaoSetting))["KeyName"];
            var comparer = new PropertyComparer<DaoSetting>(keyName, ListSortDirection.Ascending);
            list.Sort(comparer);
            Assert.Equal(new[] { "a", "b", "c" }, list.Select(s => s.KeyName));

            // The same comparer object is reused with a new property and direction.
            comparer.SetPropertyAndDirection(TypeDescriptor.GetProperties(typeof(DaoSetting))["KeyValue"], ListSortDirection.Descending);
            list[0].KeyValue = "1"; list[1].KeyValue = "3"; list[2].KeyValue = "2";
            list.Sort(comparer);
            Assert.Equal(new[] { "3", "2", "1" }, list.Select(s => s.KeyValue));

            // a property of another type gets a comparer for that type
            comparer.SetPropertyAndDirection(TypeDescriptor.GetProperties(typeof(DaoSetting))["SettingID"], ListSortDirection.Ascending);
            list[0].SettingID = 2; list[1].SettingID = 3; list[2].SettingID = 1;
            list.Sort(comparer);
            // The ints 2, 3 and 1 sort by number.
            Assert.Equal(new[] { 1, 2, 3 }, list.Select(s => s.SettingID));
        }

        [Fact]
        public void Serialization_RoundTripsThroughXml()
        {
            var setting = new DaoSetting { SettingID = 4, KeyName = "Theme", KeyValue = "Blue" };
            string xml = Serialization.GetXmlFromInstance(setting);
            var copy = (DaoSetting)Serialization.GetInstanceFromXml(typeof(DaoSetting), xml);
            Assert.Equal(4, copy.SettingID);
            Assert.Equal("Theme", copy.KeyName);
            Assert.Equal("Blue", copy.KeyValue);
            // The round trip through XML gives a new object with equal values.
            Assert.NotSame(setting, copy);
        }

        [Fact]
        public void Serialization_EmptyXmlGivesANewInstanceAndADtdIsRefused()
        {
            // An empty string gives a new instance with default values rather than an error.
            var empty = (DaoSetting)Serialization.GetInstanceFromXml(typeof(DaoSetting), "");
            Assert.Null(empty.KeyName);
            string withDtd = "<?xml version=\"1.0\"?><!DOCTYPE DaoSetting [<!ENTITY e \"x\">]><DaoSetting><KeyName>&e;</KeyName></DaoSetting>";
            // A document with an inline DTD and entity is rejected, so &e; is never expanded;
            // ThrowsAny accepts any exception type.
            Assert.ThrowsAny<Exception>(() => Serialization.GetInstanceFromXml(typeof(DaoSetting), withDtd));
        }

        #endregion

        #region exceptions and messages

        [Fact]
        public void Exceptions_ShowTheirMessageWithTheValues()
        {
            var notFound = new RecordNotFound("[Application].[Setting]", "7");
            Assert.Contains("[Application].[Setting]", notFound.Message);
            Assert.Contains("7", notFound.Message);
            // Each message contains the values the exception was built with: the table and key,
            // the table name, or the limit 10.
            Assert.Equal(notFound.DisplayMessage, notFound.Message);
            Assert.Contains("[s].[t]", new EndOfFileException("[s].[t]").Message);
            Assert.Contains("10", new ValueTooSmall("Qty", 10).Message);
        }

        [Fact]
        public void RecordIsMarkedAsDeleted_HasItsOwnMessage()
        {
            var deleted = new RecordIsMarkedAsDeleted("T", 1);
            Assert.Contains("deleted", deleted.Message);
            // RecordIsMarkedAsDeleted must not reuse the RecordAlreadyExists message for the same
            // table and key.
            Assert.NotEqual(new RecordAlreadyExists("T", "1").Message, deleted.Message);
        }

        [Fact]
        public void GetExceptionMessage_GivesTheDisplayMessageOrTheInnermostMessage()
        {
            // For a plain exception chain the innermost message is returned; for a framework
            // exception it is the DisplayMessage, which contains the user name.
            Assert.Equal("inner", new Exception("outer", new Exception("inner")).GetExceptionMessage());
            var login = new LoginFailed("bob");
            Assert.Equal(login.DisplayMessage, login.GetExceptionMessage());
            Assert.Contains("bob", login.GetExceptionMessage());
        }

        #endregion
    }
}
