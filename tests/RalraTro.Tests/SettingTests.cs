/*
 * Checks the static Setting helpers. GetSetting returns a stored key's value, or the caller's
 * default when the key is absent. CheckDatabaseVersion accepts a required version at or below the
 * stored one and throws when a newer one is asked for.
 */
using System;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// The application settings of [Application].[Setting].
    /// </summary>
    public class SettingTests
    {
        [Fact]
        public void GetSetting_ReadsTheKeyOrGivesTheDefault()
        {
            Assert.Equal("1", Setting.GetSetting(Setting.KEY_NAME_DEFAULT_LANGUAGE_ID, "0"));
            Assert.Equal("none", Setting.GetSetting("NO_SUCH_KEY", "none"));
        }

        [Fact]
        public void CheckDatabaseVersion_ThrowsOnlyWhenANewerVersionIsRequired()
        {
            Setting.CheckDatabaseVersion(new Version(1, 0));
            // Version 99.0 is expected to be above the database's version, and the exception
            // message must name it.
            Exception ex = Assert.Throws<Exception>(() => Setting.CheckDatabaseVersion(new Version(99, 0)));
            Assert.Contains("99.0", ex.Message);
        }
    }
}
