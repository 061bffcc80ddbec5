/*
 * Checks the framework's record classes without touching the database. One group of tests covers
 * how select statements are built from mapped columns, aliases and custom select strings. Another
 * loads values from a DataRow, an IDataReader or another object, converting types on the way. The
 * rest cover change tracking, edit cancel, key and length metadata, validation and data-contract
 * serialization. DaoSetting, DaoReportGroup and DaoLogin are the sample records, and
 * DtoSettingName is declared here only to test a custom select string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using GartaVo.Util;
using Xunit;

namespace GartaVo.Tests
{
    /// <summary>
    /// The record classes of the framework: select statements, loading values and change tracking.
    /// </summary>
    public class DaoBaseClassTests
    {
        /// <summary>
        /// With UseCustomSelectString, GetSqlSelect returns the attribute's string as it stands
        /// instead of building one from the properties.
        /// </summary>
        [DataSource(Enumeration.DataSourceAttributes.UseCustomSelectString)]
        [CustomSelectString("select [KeyName] from [Application].[Setting] where [KeyValue] is not null")]
        public class DtoSettingName : DtoBaseClass
        {
            [DataField("KeyName")]
            public string KeyName { get; set; }
        }

        #region select statements

        [Fact]
        public void GetSqlSelect_SelectsTheMappedColumnsOfTheTable()
        {
            // The mapped columns are bracketed and joined with commas, without spaces.
            Assert.Equal("select [SettingID],[KeyName],[KeyValue] from [Application].[Setting]", new DaoSetting().GetSqlSelect());
        }

        [Fact]
        public void GetSqlSelect_PrefixTopAndFieldnames()
        {
            const string fields = "s.[SettingID],s.[KeyName],s.[KeyValue]";
            // A prefix with or without a trailing dot gives the same alias; 10 adds a top clause,
            // and a third argument of true returns only the field list.
            Assert.Equal("select top 10 " + fields + " from [Application].[Setting] as s", DtoUtil.GetSqlSelect<DaoSetting>("s", 10));
            Assert.Equal("select " + fields + " from [Application].[Setting] as s", DtoUtil.GetSqlSelect<DaoSetting>("s."));
            Assert.Equal(fields, DtoUtil.GetSqlSelect<DaoSetting>("s", 10, true));
            // The schema and table names come back bracketed and joined by a dot.
            Assert.Equal("[Application].[ReportGroup]", DtoUtil.GetTablenameWithDatabaseSchema<DaoReportGroup>());
        }

        [Fact]
        public void GetSqlSelect_UsesTheCustomSelectString()
        {
            Assert.Equal("select [KeyName] from [Application].[Setting] where [KeyValue] is not null", DtoUtil.GetSqlSelect<DtoSettingName>());
        }

        #endregion

        #region loading values

        [Fact]
        public void LoadValues_CopiesColumnsByNameConvertingTheTypes()
        {
            var table = new DataTable();
            table.Columns.Add("ReportGroupID", typeof(long));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Sort", typeof(int));
            table.Columns.Add("Unknown", typeof(string));
            // The row mixes a long ID, DBNull for the nullable Sort, and a column that matches no
            // property.
            table.Rows.Add(5L, "Sales", DBNull.Value, "x");

            var group = new DaoReportGroup { Sort = 3 };
            // Columns are matched to properties by name: the long 5 becomes the int 5, DBNull
            // overwrites the preset Sort of 3 with null, and the Unknown column is ignored without
            // an error.
            group.LoadValues(table.Rows[0]);
            Assert.Equal(5, group.ReportGroupID);
            Assert.Equal("Sales", group.Name);
            Assert.Null(group.Sort);

            var fromReader = new DaoReportGroup();
            using (IDataReader reader = table.CreateDataReader())
            {
                // The reader must first be moved onto its single row; its overload is expected to
                // give the same values as the DataRow one.
                reader.Read();
                fromReader.LoadValues(reader);
            }
            Assert.Equal(5, fromReader.ReportGroupID);
            Assert.Equal("Sales", fromReader.Name);
        }

        [Fact]
        public void LoadValues_CopiesTheSameNamedPropertiesOfAnotherObject()
        {
            var copy = new DaoSetting();
            // Loading from another object copies the properties that share a name.
            copy.LoadValues(new DaoSetting { SettingID = 2, KeyName = "Theme", KeyValue = "Blue" });
            Assert.Equal(2, copy.SettingID);
            Assert.Equal("Blue", copy.KeyValue);
        }

        #endregion

        #region change tracking

        [Fact]
        public void ChangeTracking_MarksChangedPropertiesUntilReset()
        {
            var setting = new DaoSetting();
            // A new record starts in add mode, with no property marked as changed.
            Assert.Equal(EditModes.EditModeAdd, setting.EditMode);
            setting.KeyName = "Theme";
            Assert.True(setting.ValueChanged("KeyName"));
            Assert.False(setting.ValueChanged("KeyValue"));

            setting.ResetChangedProperties();
            Assert.False(setting.ValueChanged("KeyName"));
            // After a reset, assigning the value the property already holds is not marked as a
            // change, but assigning null to it is.
            setting.KeyName = "Theme";
            Assert.False(setting.ValueChanged("KeyName"));
            setting.KeyName = null;
            Assert.True(setting.ValueChanged("KeyName"));
        }

        [Fact]
        public void CancelEdit_RestoresValuesAndChanges()
        {
            var setting = new DaoSetting { KeyName = "Theme", KeyValue = "Blue" };
            setting.ResetChangedProperties();
            setting.BeginEdit();
            setting.KeyValue = "Red";
            // CancelEdit restores both the value and its change mark as they stood at BeginEdit.
            setting.CancelEdit();
            Assert.Equal("Blue", setting.KeyValue);
            Assert.False(setting.ValueChanged("KeyValue"));

            setting.BeginEdit();
            setting.KeyValue = "Red";
            // EndEdit keeps the new value and marks it as changed.
            setting.EndEdit();
            Assert.Equal("Red", setting.KeyValue);
            Assert.True(setting.ValueChanged("KeyValue"));
        }

        [Fact]
        public void PropertyInfo_KnowsKeysIdentityAndLengths()
        {
            var setting = new DaoSetting { SettingID = 5 };
            Assert.Equal("SettingID", setting.PrimaryKeyInfo.MappedColumnName);
            Assert.Equal(TypeCode.Int32, setting.PrimaryKeyInfo.TypeCode);
            Assert.Equal("SettingID", setting.IdentityInfo.PropertyName);
            Assert.Equal("SettingID", setting.IDMappingName);
            // SqlWhere holds the key column and its current value, with a leading space so it can
            // be appended to a select.
            Assert.Equal(" where [SettingID]=5", setting.SqlWhere);

            var keyName = setting.ExtendedPropertyInfoList.Single(e => e.PropertyName == "KeyName");
            Assert.Equal(128, keyName.MaxStringLength);
            // KeyName allows from 1 to 128 characters, the same upper limit the validation test
            // crosses.
            Assert.Equal(1, keyName.MinStringLength);
            Assert.False(keyName.IsPrimaryKey);

            var login = new DaoLogin();
            // DaoLogin has a primary key but no identity column, so IdentityInfo is null.
            Assert.Null(login.IdentityInfo);
            Assert.Equal("LoginID", login.PrimaryKeyInfo.MappedColumnName);
            // A property with no column mapping, such as DaoReportGroup's ID, has a null
            // MappedColumnName.
            Assert.Null(new DaoReportGroup().ExtendedPropertyInfoList.Single(e => e.PropertyName == "ID").MappedColumnName);
        }

        [Fact]
        public void SetPropertyValue_ByNameConvertsTheValue()
        {
            var group = new DaoReportGroup();
            // The decimal 12m is converted to the int property, and DBNull becomes null for the
            // nullable Sort.
            group.SetPropertyValue("ReportGroupID", 12m, true);
            group.SetPropertyValue("Sort", DBNull.Value, true);
            Assert.Equal(12, group.ReportGroupID);
            Assert.Null(group.Sort);
            group.SetPropertyValue("NoSuchProperty", 1, false);
            // An unknown name is ignored when the last argument is false; when it is true, exactly
            // System.Exception is expected, because Assert.Throws does not accept subclasses.
            Assert.Throws<Exception>(() => group.SetPropertyValue("NoSuchProperty", 1, true));
        }

        [Fact]
        public void Validation_ReportsTheRulesWithTheErrorMessages()
        {
            var results = new List<ValidationResult>();
            var empty = new DaoSetting();
            Assert.False(Validator.TryValidateObject(empty, new ValidationContext(empty), results, true));
            // An empty DaoSetting fails only on KeyName, so there is a single result and its
            // message names the property.
            Assert.Contains("KeyName", results.Single().ErrorMessage);

            results.Clear();
            // 129 characters is one over the maximum, and the message names the limit of 128.
            var tooLong = new DaoSetting { KeyName = new string('x', 129) };
            Assert.False(Validator.TryValidateObject(tooLong, new ValidationContext(tooLong), results, true));
            Assert.Contains("128", results.Single().ErrorMessage);

            var valid = new DaoSetting { KeyName = "Theme" };
            Assert.True(Validator.TryValidateObject(valid, new ValidationContext(valid), results = new List<ValidationResult>(), true));
        }

        [Fact]
        public void DataContract_KeepsValuesEditModeAndChanges()
        {
            var setting = new DaoSetting { SettingID = 3, KeyName = "Theme" };
            setting.EditMode = EditModes.EditModeUpdate;
            var serializer = new DataContractSerializer(typeof(DaoSetting));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, setting);
            stream.Position = 0;
            var copy = (DaoSetting)serializer.ReadObject(stream);
            Assert.Equal(3, copy.SettingID);
            Assert.Equal(EditModes.EditModeUpdate, copy.EditMode);
            // The copy keeps the edit mode, and KeyName, which was set in the initializer, is
            // still marked as changed.
            Assert.True(copy.ValueChanged("KeyName"));
        }

        #endregion
    }
}
