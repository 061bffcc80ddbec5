/*
 * Wraps one row of ralraTro.ArticleMeasure: the constructor hands the table's schema to the
 * RecordHandler base, and each property reads or writes its column through GetVal and SetVal,
 * keyed by the column name.
 */
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
  /// <summary>
  /// Maps the ralraTro.ArticleMeasure table the same way as Employee.
  /// </summary>
  public class ArticleMeasure : RecordHandler
  {
    public const string TABLE_SCHEMA = "ralraTro";
    public const string TABLE_NAME = "ArticleMeasure";

    /// <summary>
    /// The schema is given to the base here, before any property can be read or written.
    /// </summary>
    public ArticleMeasure()
    {
      Init();
    }

    //initialisation

    private void Init()
    {
      base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
    }

    #region properties

    [Browsable(true)]
    public object ArticleMeasureID
    {
      get { return base.GetVal("ArticleMeasureID"); }
      set { base.SetVal("ArticleMeasureID", value); }
    }

    [Browsable(true)]
    public object Name
    {
      get { return base.GetVal("Name"); }
      set { base.SetVal("Name", value); }
    }

    [Browsable(true)]
    public object Sort
    {
      get { return base.GetVal("Sort"); }
      set { base.SetVal("Sort", value); }
    }

    #endregion //properties
  }
}
