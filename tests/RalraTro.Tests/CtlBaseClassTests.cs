/*
 * Maps a Dao class onto [Permission].[User] by attributes and wraps CtlBaseClass in a small
 * controller to test the base class's generic insert, update and delete. Each test creates its own
 * user with a unique login name. The update test changes a column directly in the database to show
 * that a save writes only the properties changed through SetPropertyValue.
 */
using System;
using System.ComponentModel;
using Xunit;

namespace RalraTro.Tests
{
    /// <summary>
    /// CtlBaseClass's generic writes on a table with DateDeleted ([Permission].[User]).
    /// </summary>
    public class CtlBaseClassTests
    {
        /// <summary>
        /// Table and schema come from this attribute; IsIdentity marks UserID as filled by the
        /// database on insert.
        /// </summary>
        [DataTable("User", SchemaName = "Permission")]
        public class DaoTestUser : DaoBaseClass
        {
            private int _userID;
            private string _loginName;
            private string _languageCode;
            private DateTime? _dateDeleted;

            /// <summary>
            /// Each setter passes its column name to SetPropertyValue; the update test relies on
            /// this to find the changed columns.
            /// </summary>
            [DataField("UserID", IsIdentity = true)]
            public int UserID { get { return _userID; } set { SetPropertyValue("UserID", ref _userID, value); } }
            [DataField("LoginName")]
            public string LoginName { get { return _loginName; } set { SetPropertyValue("LoginName", ref _loginName, value); } }
            [DataField("LanguageCode")]
            public string LanguageCode { get { return _languageCode; } set { SetPropertyValue("LanguageCode", ref _languageCode, value); } }
            [DataField("DateDeleted")]
            public DateTime? DateDeleted { get { return _dateDeleted; } set { SetPropertyValue("DateDeleted", ref _dateDeleted, value); } }
        }

        public class CtlTestUser : CtlBaseClass
        {
            /// <summary>
            /// Builds the filter from the ID and returns the one matching user.
            /// </summary>
            public DaoTestUser Get(int id) { return GetInstance<DaoTestUser>("[UserID]=" + id, true); }
        }

        [Fact]
        public void SaveInstance_InsertsWithTheNewIdentityAndUpdatesOnlyChangedColumns()
        {
            CtlTestUser ctl = new CtlTestUser();
            DaoTestUser user = new DaoTestUser { LoginName = TestData.UniqueName("dao"), LanguageCode = "en" };
            // After the insert the object holds the new identity and is in update mode, so the
            // next save updates the same row.
            ctl.SaveInstance(user, false);
            Assert.True(user.UserID > 0);
            Assert.Equal(EditModes.EditModeUpdate, user.EditMode);

            // Changed behind the object; if the second save wrote every column, it would put en
            // back.
            ctl.DataAccess.ExecNonQuery("update [Permission].[User] set [LanguageCode]='de' where [UserID]=" + user.UserID);
            user.LoginName = user.LoginName + "x";
            ctl.SaveInstance(user, false);

            DaoTestUser loaded = ctl.Get(user.UserID);
            Assert.Equal(user.LoginName, loaded.LoginName);
            Assert.Equal("de", loaded.LanguageCode);
        }

        [Fact]
        public void DeleteInstance_StampsDateDeletedWhereTheTableHasIt()
        {
            CtlTestUser ctl = new CtlTestUser();
            DaoTestUser user = new DaoTestUser { LoginName = TestData.UniqueName("dao") };
            ctl.SaveInstance(user, false);

            // The row can still be loaded afterwards with DateDeleted set, so on this table
            // deletion stamps the date instead of removing the row.
            ctl.DeleteInstance(user);

            Assert.NotNull(user.DateDeleted);
            Assert.NotNull(ctl.Get(user.UserID).DateDeleted);
        }
    }
}
