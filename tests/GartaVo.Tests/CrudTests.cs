/*
 * Runs GartaVo's data access against a live database whose Application.Setting table holds seeded
 * keys such as APPLICATION_NAME and VAT1. Most tests go through CtlApplicationSetting to save,
 * read, delete and navigate DaoSetting records. The rest use DatabaseHandler directly for
 * transactions, table schemas and failing statements, or InstanceListCache for its in-memory list.
 * Keys get a GUID suffix from NewKey, so repeated runs never collide. Inserted rows stay in the
 * table unless a test deletes or rolls back its own row.
 */
using System;
using System.Data;
using System.Linq;
using GartaVo.BelvanorException;
using GartaVo.Cache;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// GartaVo data access against the database (the stand-in, scripts/db.sh): application settings,
    /// CtlBaseClass CRUD and navigation, transactions, the instance list cache, table schemas.
    /// </summary>
    public class CrudTests
    {
        /// <summary>
        /// A GUID in the "N" format is 32 hex digits without hyphens, so a short prefix keeps the
        /// key unique between runs and well under the 128-character KeyName limit.
        /// </summary>
        private static string NewKey(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Saving a new DaoSetting inserts it, and the same instance is returned so the caller can
        /// read the SettingID that SaveInstance set on it.
        /// </summary>
        private static DaoSetting SaveNewSetting(CtlApplicationSetting ctl, string keyName, string keyValue)
        {
            var setting = new DaoSetting { KeyName = keyName, KeyValue = keyValue };
            ctl.SaveInstance(setting);
            return setting;
        }

        private static string ReadKeyValue(int settingID)
        {
            using (var ctl = new CtlApplicationSetting())
                return ctl.GetRecord<DaoSetting>(settingID, true).KeyValue;
        }

        [Fact]
        public void GetKeyValue_ReadsTheSeededKeyAndGivesTheDefaultForAMissingOne()
        {
            // The stored value is returned for a seeded key; the default is returned only when no
            // row has the key.
            Assert.Equal("RalraTro", ApplicationSettingAccess.GetKeyValue("APPLICATION_NAME", "x"));
            Assert.Equal("fallback", ApplicationSettingAccess.GetKeyValue(NewKey("MISSING_"), "fallback"));
        }

        [Fact]
        public void SetKeyValue_InsertsANewKeyThenUpdatesIt()
        {
            string key = NewKey("SET_");
            // An int is stored as its text, so it reads back as "12".
            ApplicationSettingAccess.SetKeyValue(key, 12);
            using (var ctl = new CtlApplicationSetting())
                Assert.Equal("12", ctl.GetKeyValue(key, null));

            ApplicationSettingAccess.SetKeyValue(key, "changed");
            using (var ctl = new CtlApplicationSetting())
            {
                Assert.Equal("changed", ctl.GetKeyValue(key, null));
                // The second SetKeyValue updated the existing row instead of inserting another, so
                // exactly one row carries the key.
                Assert.Single(ctl.GetInstanceList(), s => s.KeyName == key);
            }
        }

        [Fact]
        public void SaveInstance_InsertSetsTheIdentityAndGetRecordReadsTheRowBack()
        {
            using (var ctl = new CtlApplicationSetting())
            {
                var first = SaveNewSetting(ctl, NewKey("ID_"), "a");
                // KeyValue accepts null and reads back as null, which matches the schema test
                // where KeyValue allows DBNull.
                var second = SaveNewSetting(ctl, NewKey("ID_"), null);
                Assert.True(first.SettingID > 0);
                // Identity values grow with each insert, so the later row has the larger ID.
                Assert.True(second.SettingID > first.SettingID);

                var read = ctl.GetRecord<DaoSetting>(second.SettingID, true);
                Assert.Equal(second.KeyName, read.KeyName);
                Assert.Null(read.KeyValue);
                // A record read from the table is in update mode, while a new DaoSetting starts in
                // add mode.
                Assert.Equal(EditModes.EditModeUpdate, read.EditMode);
            }
        }

        [Fact]
        public void SaveInstance_UpdateWritesOnlyTheChangedColumns()
        {
            using (var ctl = new CtlApplicationSetting())
            {
                var setting = SaveNewSetting(ctl, NewKey("UPD_"), "before");
                var loaded = ctl.GetRecord<DaoSetting>(setting.SettingID, true);

                // another writer changes the key name meanwhile; saving the loaded copy must keep it
                string renamed = NewKey("UPD_");
                // The rename goes straight to the table, so the loaded copy still holds the old
                // name. If the update wrote every column, saving the copy would restore that old
                // KeyName and the last assertion would fail.
                using (var cmd = ctl.DataAccess.GetCommandInstance("update [Application].[Setting] set [KeyName]=@name where [SettingID]=@id"))
                {
                    cmd.Parameters.AddWithValue("@name", renamed);
                    cmd.Parameters.AddWithValue("@id", setting.SettingID);
                    // ExecuteNonQuery returns the number of rows affected; 1 confirms the row was
                    // found.
                    Assert.Equal(1, cmd.ExecuteNonQuery());
                }
                loaded.KeyValue = "after";
                ctl.SaveInstance(loaded);

                var read = ctl.GetRecord<DaoSetting>(setting.SettingID, true);
                Assert.Equal("after", read.KeyValue);
                Assert.Equal(renamed, read.KeyName);
            }
        }

        [Fact]
        public void DeleteInstance_RemovesTheRowAndInstanceExistsSeesIt()
        {
            using (var ctl = new CtlApplicationSetting())
            {
                var setting = SaveNewSetting(ctl, NewKey("DEL_"), "x");
                // The same where text serves the existence checks before and after the delete.
                string where = "[SettingID]=" + setting.SettingID;
                Assert.True(ctl.InstanceExists<DaoSetting>(where, false));

                ctl.DeleteInstance(setting);

                Assert.False(ctl.InstanceExists<DaoSetting>(where, false));
                // With its second argument true, InstanceExists throws RecordNotFound for a
                // missing row instead of returning false.
                Assert.Throws<RecordNotFound>(() => ctl.InstanceExists<DaoSetting>(where, true));
                Assert.Null(ctl.GetRecord<DaoSetting>(setting.SettingID, false));
                // The delete also puts the in-memory instance back into add mode.
                Assert.Equal(EditModes.EditModeAdd, setting.EditMode);
            }
        }

        [Fact]
        public void Navigate_MovesFirstNextPreviousLastWithinTheFilter()
        {
            string prefix = NewKey("NAV_");
            using (var ctl = new CtlApplicationSetting())
            {
                // Three rows are saved in order with keys prefix+0 to prefix+2, so their IDs
                // ascend in the same order as the keys.
                var ids = Enumerable.Range(0, 3).Select(i => SaveNewSetting(ctl, prefix + i, i.ToString()).SettingID).ToArray();
                // The LIKE filter confines navigation to this test's rows, so rows left by other
                // runs cannot sit between them.
                string filter = "[KeyName] like '" + prefix + "%'";

                // With a null current ID, MoveFirst and MoveLast start from the ends of the
                // filtered set, while MoveNext and MovePrevious step from the ID they are given.
                Assert.Equal(ids[0], ctl.Navigate<DaoSetting>(null, CtlBaseClass.NavigationCommand.MoveFirst, true, filter).SettingID);
                Assert.Equal(ids[1], ctl.Navigate<DaoSetting>(ids[0], CtlBaseClass.NavigationCommand.MoveNext, true, filter).SettingID);
                Assert.Equal(ids[1], ctl.Navigate<DaoSetting>(ids[2], CtlBaseClass.NavigationCommand.MovePrevious, true, filter).SettingID);
                Assert.Equal(ids[2], ctl.Navigate<DaoSetting>(null, CtlBaseClass.NavigationCommand.MoveLast, true, filter).SettingID);
                // Moving past either end throws EndOfFileException when the flag is true; with
                // false, moving before the first row returns null instead.
                Assert.Throws<EndOfFileException>(() => ctl.Navigate<DaoSetting>(ids[2], CtlBaseClass.NavigationCommand.MoveNext, true, filter));
                Assert.Null(ctl.Navigate<DaoSetting>(ids[0], CtlBaseClass.NavigationCommand.MovePrevious, false, filter));
            }
        }

        [Fact]
        public void RollbackTransaction_LeavesNoRowAndCommitKeepsIt()
        {
            string rolledBack = NewKey("TX_"), committed = NewKey("TX_");
            using (var db = new DatabaseHandler())
            using (var ctl = new CtlApplicationSetting(db))
            {
                db.BeginTransaction();
                var setting = SaveNewSetting(ctl, rolledBack, "x");
                // The controller shares the handler, so it sees the uncommitted row inside the
                // transaction.
                Assert.True(ctl.InstanceExists<DaoSetting>("[SettingID]=" + setting.SettingID, false));
                db.RollbackTransaction();
                // ClearTransaction follows each rollback or commit before the handler is used
                // again.
                db.ClearTransaction();
                Assert.False(ctl.InstanceExists<DaoSetting>("[KeyName]='" + rolledBack + "'", false));

                db.BeginTransaction();
                SaveNewSetting(ctl, committed, "y");
                // a controller handed the shared handler leaves it and its transaction open when disposed
                DatabaseHandler shared = db;
                using (var other = new CtlApplicationSetting())
                    other.SetDatabaseHandler(ref shared);
                db.CommitTransaction();
                db.ClearTransaction();
            }
            // A fresh controller on its own connection reads the committed value, which shows that
            // the commit reached the table.
            using (var ctl = new CtlApplicationSetting())
                Assert.Equal("y", ctl.GetKeyValue(committed, null));
        }

        [Fact]
        public void InstanceListCache_ReadsTheTableOnceAndKeepsUpdatesAndRemovals()
        {
            var cache = InstanceListCache.Instance;
            // Counting here loads the list before the insert, so the new row is not yet in it.
            int before = cache.GetInstanceList<DaoSetting>().Count;
            DaoSetting setting;
            using (var ctl = new CtlApplicationSetting())
                setting = SaveNewSetting(ctl, NewKey("CACHE_"), "x");

            // the cached list is not read again from the table
            Assert.Null(cache.GetInstance<DaoSetting>(setting.SettingID));

            // UpdateInstance adds an instance whose ID is not cached yet, and Assert.Same shows
            // that the cache keeps that very object.
            cache.UpdateInstance(setting);
            Assert.Same(setting, cache.GetInstance<DaoSetting>(setting.SettingID));
            var replacement = new DaoSetting { SettingID = setting.SettingID, KeyName = setting.KeyName, KeyValue = "y" };
            // A second object with the same SettingID replaces the cached one instead of being
            // added, so the count grows by one only.
            cache.UpdateInstance(replacement);
            Assert.Equal("y", cache.GetInstance<DaoSetting>(setting.SettingID).KeyValue);
            Assert.Equal(before + 1, cache.GetInstanceList<DaoSetting>().Count);

            cache.RemoveInstance(replacement);
            Assert.Null(cache.GetInstance<DaoSetting>(setting.SettingID));
            // When its second argument is true, GetInstance throws RecordNotFound for a removed ID
            // instead of returning null.
            Assert.Throws<RecordNotFound>(() => cache.GetInstance<DaoSetting>(setting.SettingID, true));
        }

        [Fact]
        public void GetTableSchema_GivesKeyIdentityLengthAndNullability()
        {
            using (var db = new DatabaseHandler())
            {
                // The schema comes back as a DataTable with key, identity, type, length and
                // nullability filled in but no rows.
                DataTable schema = db.GetTableSchema("[Application].[Setting]");
                Assert.Equal(new[] { "SettingID" }, schema.PrimaryKey.Select(c => c.ColumnName).ToArray());
                Assert.True(schema.Columns["SettingID"].AutoIncrement);
                Assert.Equal(typeof(int), schema.Columns["SettingID"].DataType);
                Assert.Equal(128, schema.Columns["KeyName"].MaxLength);
                Assert.False(schema.Columns["KeyName"].AllowDBNull);
                Assert.True(schema.Columns["KeyValue"].AllowDBNull);
                Assert.Equal(0, schema.Rows.Count);
            }
        }

        [Fact]
        public void AFailingStatementGivesASqlExceptionAndTheConnectionStaysUsable()
        {
            using (var db = new DatabaseHandler())
            {
                // ThrowsAny also accepts subclasses of SqlException.
                Assert.ThrowsAny<System.Data.SqlClient.SqlException>(() => db.ExecScalar("select [NoSuchColumn] from [Application].[Setting]"));
                // The same handler runs another query after the failure, so an error leaves the
                // connection usable.
                Assert.Equal("19", Convert.ToString(db.ExecScalar("select [KeyValue] from [Application].[Setting] where [KeyName]='VAT1'")));
            }
        }
    }
}
