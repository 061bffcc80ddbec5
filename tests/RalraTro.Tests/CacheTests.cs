/*
 * Checks three lookup caches against seeded data in which country 1 is Deutschland in German and
 * language 2 has code de. Repository is used both statically by language code and through
 * GetInstance; Records maps language codes to IDs and serves country names until its country cache
 * is invalidated; DataTableCache returns typed instances and takes direct cache updates. The
 * Records test inserts and deletes a country of its own.
 */
using System;
using System.Data;
using RalraTro.Application;
using RalraTro.Cache;
using RalraTro.Localization;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// The lookup caches Repository, Records and DataTableCache.
    /// </summary>
    public class CacheTests
    {
        [Fact]
        public void Repository_ListsByLanguageCodeAndKnowsTheTables()
        {
            DataTable countries = Repository.GetCountryTable("de");
            Assert.Equal("Deutschland", Convert.ToString(countries.Select("[CountryID]=1")[0]["Name"]));

            DataTable languages = Repository.GetLanguageTable("en");
            // The first row has a null LanguageCode, and exactly one row has code de.
            Assert.True(Convert.IsDBNull(languages.Rows[0]["LanguageCode"]));
            Assert.Single(languages.Select("[LanguageCode]='de'"));

            DataTable empty = Repository.GetInstance.GetEmptyDataTable("[Localization].[Country]");
            Assert.Equal(0, empty.Rows.Count);
            Assert.True(empty.Columns.Contains("CountryCode"));

            Assert.Equal("de", Convert.ToString(Repository.GetInstance.Query("select [LanguageCode] from [Localization].[Language] where [LanguageID]=2").Rows[0][0]));
        }

        [Fact]
        public void Records_ListsByLanguageIDAndReloadsAfterInvalidation()
        {
            // DE finds the ID of de, so the code lookup ignores case; an unknown code gives -1.
            Assert.Equal(2, Records.GetLanguageID("DE"));
            Assert.Equal("de", Records.GetLanguageCode(2));
            Assert.Equal(-1, Records.GetLanguageID("xx"));
            Assert.Equal("Deutschland", Records.GetCountryName(1, 2));
            Assert.Equal("Germany", Records.GetCountryName(1, 1));

            CtlCountry ctl = new CtlCountry();
            DaoCountry country = ctl.GetNewInstance();
            country.Text = TestData.UniqueName("land");
            ctl.SaveInstance(country);
            // Records still holds the names loaded before the save, so the new country's name is
            // empty until the cache is invalidated.
            Assert.Equal(string.Empty, Records.GetCountryName(country.CountryID, 1));
            Records.GetInstance.InvalidateCountryCache();
            Assert.Equal(country.Text, Records.GetCountryName(country.CountryID, 1));
            ctl.DeleteInstance(country);
        }

        [Fact]
        public void DataTableCache_ServesTranslatedInstancesAndFollowsUpdates()
        {
            Assert.Equal("Deutschland", DataTableCache.Instance.GetTranslatedText<DaoCountry>(1, 2));
            // A null ID gives an empty string instead of an exception.
            Assert.Equal(string.Empty, DataTableCache.Instance.GetTranslatedText<DaoCountry>(null, 2));
            Assert.Equal("SALES", DataTableCache.Instance.GetInstance<DaoReportGroup>(1).Name);

            // Putting an unsaved instance into the cache makes GetInstance return that same
            // object; after removal it returns null, so this ID must not exist in the table.
            DaoReportGroup group = new DaoReportGroup { ReportGroupID = int.MaxValue, Name = "CACHED" };
            DataTableCache.Instance.UpdateCache(group);
            Assert.Same(group, DataTableCache.Instance.GetInstance<DaoReportGroup>(int.MaxValue));
            DataTableCache.Instance.RemoveFromCache(group);
            Assert.Null(DataTableCache.Instance.GetInstance<DaoReportGroup>(int.MaxValue));
        }
    }
}
