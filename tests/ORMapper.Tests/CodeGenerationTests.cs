/*
 * Creates real tables through Ui.CreateObjects, runs the DAO or DTO generator on them and searches
 * the generated source text for expected fragments. The checks are plain substring matches, so the
 * exact spaces, tabs and newlines of the output are part of what is tested.
 */
using GartaVo;
using CodeGeneration = GartaVo.ORMapper.CodeGeneration;
using Xunit;

namespace ORMapper.Tests
{
    /// <summary>
    /// The generator's rules, on tables read from the database stand-in.
    /// </summary>
    public class CodeGenerationTests
    {
        /// <summary>
        /// CreateObjects returns the suffix it used for X, and the table name
        /// dbo.&lt;table&gt;_&lt;suffix&gt; is rebuilt from it to find the created table.
        /// </summary>
        private static string Generate(bool dao, string sqlWithX, string table)
        {
            string x = Ui.CreateObjects(sqlWithX);
            using (DatabaseHandler db = new DatabaseHandler(Ui.ConnectionString, false))
                return dao ? CodeGeneration.GenerateDaoClass(db, "dbo." + table + "_" + x, "Shop.Data")
                           : CodeGeneration.GenerateDtoClass(db, "dbo." + table + "_" + x, "Shop.Data");
        }

        /// <summary>
        /// One table covers an identity int key, a required and an optional string, a nullable
        /// decimal, a required datetime and a binary column.
        /// </summary>
        private const string Rule =
            "CREATE TABLE dbo.OrmRule_X (RuleID int IDENTITY(1,1) NOT NULL PRIMARY KEY, Code nvarchar(12) NOT NULL, " +
            "Note nvarchar(100) NULL, Amount decimal(10,2) NULL, Valid datetime NOT NULL, Photo varbinary(100) NULL)";

        [Fact]
        public void Dao_NullableValueTypes_IdentityAndKey_StringLengths_IColumnIDForASingleIntKey()
        {
            string code = Generate(true, Rule, "OrmRule");
            // Identity and primary key share one MappingField attribute, and [Key()] goes on the
            // line above the key property.
            Assert.Contains("[MappingField(\"RuleID\",IsIdentity=true,IsPrimaryKey=true)]", code);
            Assert.Contains("[Key()]\n\tpublic Int32 RuleID", code);
            // Only NULL value-type columns become nullable; NULL strings and binary columns stay
            // plain String and Byte[].
            Assert.Contains("public Decimal? Amount", code);
            Assert.Contains("public DateTime Valid", code);
            Assert.Contains("public String Note", code);
            // MinimumLength is 1 for a NOT NULL string and 0 for a NULL one, with the column
            // length as the maximum.
            Assert.Contains("[StringLength(12, MinimumLength = 1)]\n\tpublic String Code", code);
            Assert.Contains("[StringLength(100, MinimumLength = 0)]\n\tpublic String Note", code);
            Assert.Contains("public Byte[] Photo", code);
            Assert.Contains("set { base.SetPropertyValue(\"Amount\", ref this._amount, value);}", code);
            // A single int primary key makes the DAO implement IColumnID, whose getter returns
            // that key.
            Assert.Contains(": DaoBaseClass, IColumnID", code);
            Assert.Contains("get { return this.RuleID; }", code);
        }

        [Fact]
        public void Dao_ACompositeOrNonIntKeyGetsNoIColumnID()
        {
            // In a two-column key each key column is marked, but there is no IColumnID.
            string pair = Generate(true, "CREATE TABLE dbo.OrmPair_X (Code nvarchar(10) NOT NULL, Year int NOT NULL, Value int NULL, PRIMARY KEY (Code, Year))", "OrmPair");
            Assert.Contains("[MappingField(\"Code\",IsPrimaryKey=true)]", pair);
            Assert.Contains("[MappingField(\"Year\",IsPrimaryKey=true)]", pair);
            Assert.Contains("[MappingField(\"Value\")]", pair);
            Assert.DoesNotContain("IColumnID", pair);

            // A single nvarchar key also gets no IColumnID, so the key must be one column and of
            // type int.
            string code = Generate(true, "CREATE TABLE dbo.OrmCode_X (Code nvarchar(10) NOT NULL PRIMARY KEY, Name nvarchar(20) NULL)", "OrmCode");
            Assert.Contains("[MappingField(\"Code\",IsPrimaryKey=true)]", code);
            Assert.DoesNotContain("IColumnID", code);
        }

        [Fact]
        public void Dto_HasAutoPropertiesAndNoIColumnID()
        {
            // The DTO keeps the same mapping attributes but has auto-properties, with no
            // SetPropertyValue calls and no IColumnID.
            string code = Generate(false, Rule, "OrmRule");
            Assert.Contains("public partial class DtoOrmRule_", code);
            Assert.Contains(" : DtoBaseClass\n", code);
            Assert.Contains("public Decimal? Amount\n\t{\n\t\tget; set;\n\t}", code);
            Assert.Contains("[MappingField(\"RuleID\",IsIdentity=true,IsPrimaryKey=true)]", code);
            Assert.DoesNotContain("IColumnID", code);
            Assert.DoesNotContain("SetPropertyValue", code);
        }
    }
}
