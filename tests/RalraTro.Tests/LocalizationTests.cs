/*
 * Checks message translation and the language and country lists against seeded data in which
 * language 1 is en and language 2 is de. GetMessage is called with a language code, a nullable
 * language ID or an exception; CtlLanguage and LanguageSet list languages; CtlCountry goes through
 * insert, update and delete of a country of its own. The LanguageSet test changes a seeded name
 * and writes it back in finally.
 */
using System;
using System.Collections.Generic;
using RalraTro.Localization;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// Localized messages, languages and countries.
    /// </summary>
    public class LocalizationTests
    {
        [Fact]
        public void GetMessage_GivesTheTextInTheLanguageWithItsParameters()
        {
            Assert.Equal("Record not found (a b).", Translation.GetMessage("ERR_RECORD_NOT_FOUND", "en", "a", "b"));
            // ID 2 selects the German text; the parameters are put into the text in the order
            // given.
            Assert.Equal("Datensatz nicht gefunden (a b).", Translation.GetMessage("ERR_RECORD_NOT_FOUND", (int?)2, "a", "b"));
            // A null language ID gives the English text.
            Assert.Equal("Do you really want to delete this record?", Translation.GetMessage(Constants.Question.DELETE_RECORD, (int?)null));
            // An unknown key gives an empty string.
            Assert.Equal(string.Empty, Translation.GetMessage("NO_SUCH_MESSAGE", "en"));
        }

        [Fact]
        public void GetMessage_OfAnExceptionTranslatesTheInnermostAException()
        {
            // The AException is nested inside another exception; GetMessage reaches it and
            // translates it with its parameter Name, while an exception without one keeps its own
            // message.
            Exception ex = new Exception("outer", new AException(AException.ERR_VALUE_REQUIRED, "Name"));
            Assert.Equal("Name braucht einen Wert.", Translation.GetMessage(ex, "de"));
            Assert.Equal("plain", Translation.GetMessage(new Exception("plain"), "de"));
        }

        [Fact]
        public void Languages_AreListedByCtlLanguageAndLanguageSet()
        {
            Assert.Contains(new CtlLanguage().GetInstanceList(null), l => l.LanguageCode == "de" && l.Text == "Deutsch");

            Language de = new LanguageSet().GetInstance(2, false);
            Assert.Equal("de", de.LanguageCode);
            Assert.Equal("Deutsch", de.Name);
            Assert.Contains(new LanguageSet().GetInstanceList("en"), l => Convert.ToString(l.LanguageCode) == "de");
            // ID -5 matches no language; with true the result is null.
            Assert.Null(new LanguageSet().GetInstance(-5, true));
        }

        [Fact]
        public void LanguageSet_ListsLanguagesWithTheirKeyAndSavesThemAsUpdates()
        {
            LanguageSet set = new LanguageSet();
            List<Language> listed = set.GetInstanceList("en");
            Assert.Equal(2, Convert.ToInt32(listed.Find(l => Convert.ToString(l.LanguageCode) == "de").LanguageID));
            Language en = listed.Find(l => Convert.ToString(l.LanguageCode) == "en");
            Assert.Equal(1, Convert.ToInt32(en.LanguageID));

            // The old name is kept so finally can restore the seed data even when an assertion
            // fails.
            object name = en.Name;
            en.Name = "English (changed)";
            try
            {
                // Saving a listed language updates its row, as the reload by ID 1 shows.
                set.SaveInstance(en);
                Assert.Equal("English (changed)", set.GetInstance(1, false).Name);
            }
            finally
            {
                en.Name = name;
                set.SaveInstance(en);
            }
        }

        [Fact]
        public void CtlCountry_ListsInTheLanguageAndSavesUpdatesAndDeletes()
        {
            CtlCountry ctl = new CtlCountry();
            // TranslatedText follows the language ID passed to the list.
            Assert.Equal("Deutschland", ctl.GetInstanceList(2).Find(c => c.CountryID == 1).TranslatedText);
            Assert.Equal("Germany", ctl.GetInstanceList(1).Find(c => c.CountryID == 1).TranslatedText);

            DaoCountry country = ctl.GetNewInstance();
            country.CountryCode = "XT";
            country.Text = TestData.UniqueName("land");
            ctl.SaveInstance(country);
            // The new country gets its ID on insert.
            Assert.True(country.CountryID > 0);
            Assert.Contains(ctl.GetInstanceList(null), c => c.CountryID == country.CountryID);

            country.Text = "renamed";
            ctl.SaveInstance(country);
            Assert.Equal("renamed", ctl.GetInstance(country.CountryID, true).Text);

            ctl.DeleteInstance(country);
            // After deletion the object is back in add mode, and GetInstance with false returns
            // null.
            Assert.Equal(EditModes.EditModeAdd, country.EditMode);
            Assert.Null(ctl.GetInstance(country.CountryID, false));
            Assert.DoesNotContain(ctl.GetInstanceList(null), c => c.CountryID == country.CountryID);
        }
    }
}
