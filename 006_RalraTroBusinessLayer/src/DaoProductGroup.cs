/*
 * Holds one ProductGroup row as change-tracked properties, each setter passing its column name to
 * SetPropertyValue of DaoBaseClass. DataField attributes name the columns and set their bounds.
 */
using System.ComponentModel;
using System.Data;

namespace RalraTro.BusinessLayer
{
  /// <summary>
  /// Maps to table ProductGroup in schema ralraTro.
  /// </summary>
  [DataTable("ProductGroup", SchemaName = "ralraTro")]
  public class DaoProductGroup : DaoBaseClass
  {
    private int      _productGroupID;
    private string   _name;
    private string   _text;
    private int?     _parentGroupID;
    private int?     _sort;

    public DaoProductGroup()
    {

    }



    /// <summary>
    /// ProductGroupID is marked IsIdentity but, unlike the ids in the other DAO classes here, it
    /// carries no IsPrimaryKey.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("ProductGroupID", IsIdentity= true)]
    public int ProductGroupID
    {
      get { return _productGroupID; }
      set { SetPropertyValue("ProductGroupID", ref _productGroupID, value); }
    }



    /// <summary>
    /// Name is bounded 1 to 20, while Text has only an upper bound of 128.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Name", MinValue=1, MaxValue=20)]
    public string Name
    {
      get { return _name; }
      set { SetPropertyValue("Name", ref _name, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Text", MaxValue=128)]
    public string Text
    {
      get { return _text; }
      set { SetPropertyValue("Text", ref _text, value); }
    }



    /// <summary>
    /// ParentGroupID and Sort are nullable ints, so either can stay null.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("ParentGroupID")]
    public int? ParentGroupID
    {
      get { return _parentGroupID; }
      set { SetPropertyValue("ParentGroupID", ref _parentGroupID, value); }
    }

    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Sort")]
    public int? Sort
    {
      get { return _sort; }
      set { SetPropertyValue("Sort", ref _sort, value); }
    }
  }
}
