/*
 * Takes a country through save, cached read and delete with CtlCountry, checks that the list for
 * language 2 starts with an extra entry, and reads the country table by language code through
 * CountrySet.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalraTro.BusinessLayer;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>Countries through the GartaVo controller CtlCountry (cached, translated).</summary>
    public class CountryTests
    {
        [Fact]
        public void CountryIsSavedCachedReadAndDeleted()
        {
            CtlCountry ctl = new CtlCountry();
            DaoCountry country = new DaoCountry();
            country.CountryCode = "ZZ";
            country.Text = "Testland";
            country.Sort = 999;
            ctl.SaveInstance(country);
            // SaveInstance writes the generated CountryID into the passed object.
            Assert.True(country.CountryID > 0);

            Assert.Equal("Testland", ctl.GetRecord<DaoCountry>(country.CountryID, true).Text);
            Assert.Contains(ctl.GetInstanceList(false), c => c.CountryID == country.CountryID);

            ctl.DeleteInstance(country);
            // Unlike partners and products, a deleted country does not read back: GetRecord with
            // false returns null, and the country leaves the list.
            Assert.Null(ctl.GetRecord<DaoCountry>(country.CountryID, false));
            Assert.DoesNotContain(ctl.GetInstanceList(false), c => c.CountryID == country.CountryID);
        }

        [Fact]
        public void CountryListComesInTheAskedLanguage()
        {
            List<DaoCountry> list = new CtlCountry().GetInstanceList(true, 2);
            // With true, the list starts with an entry whose CountryID is 0, ahead of the stored
            // countries.
            Assert.Equal(0, list[0].CountryID);
            Assert.Contains(list, c => c.CountryID == 1 && c.TranslatedText == "Deutschland");
        }

        [Fact]
        public void CountrySetReadsTheCountryTableByLanguageCode()
        {
            DataTable table = new CountrySet().GetCountryTable("de");
            Assert.Contains(table.Rows.Cast<DataRow>(), r => (int)r["CountryID"] == 1 && (string)r["Name"] == "Deutschland");
        }
    }
}
