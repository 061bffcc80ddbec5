/*
 * Maps a row of the MyCompany MyTable table to an object, where each property stores into its
 * backing field through the inherited SetPropertyValue, given the same column name as its
 * DataField attribute.
 */
using System.ComponentModel;
using System.Data;
using RalraTro.BusinessLayer;
using RalraTro.Cache;

namespace RalraTro.BusinessLayer
{
  [DataTable("MyTable", SchemaName = "MyCompany")]
  public class DaoMyTable : RecordHandler
  {
    private int _myTableID;
    /// <summary>
    /// Flagged as both identity and primary key, so this column identifies the row.
    /// </summary>
    [DataField("MyTableID", IsIdentity = true, IsPrimaryKey = true)]
    [Description("get/set"), Category(""), Browsable(true)]
    public int MyTableID { get { return _myTableID; } set { SetPropertyValue("MyTableID", ref _myTableID, value); } }

    private string _myTableField;
    [DataField("MyTableField", MaxValue = 50)]
    [Description("get/set"), Category(""), Browsable(true)]
    public string MyTableField { get { return _myTableField; } set { SetPropertyValue("MyTableField", ref _myTableField, value); } }
  }
}
