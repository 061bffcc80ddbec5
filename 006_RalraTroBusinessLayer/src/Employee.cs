/*
 * Represents one row of ralraTro.Employee for data binding. The constructor asks the repository
 * for the schema of that table and passes it to RecordHandler.Init. After that, each property
 * forwards to GetVal or SetVal with its own column name as the key. No property converts or checks
 * a value, so any typing or validation is left to the base and to callers. ArticleMeasure follows
 * the same pattern.
 */
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
  /// <summary>
  /// Exposes the columns of the ralraTro.Employee table as untyped properties. Every value passes
  /// through as object, so callers cast to the column's type themselves.
  /// </summary>
  public class Employee : RecordHandler
  {
    /// <summary>
    /// Schema and table name together select the table definition that Init requests, so changing
    /// either one points the class at a different table.
    /// </summary>
    public const string TABLE_SCHEMA = "ralraTro";
    public const string TABLE_NAME = "Employee";

    /// <summary>
    /// Construction is the only place Init runs, so every instance is bound to the Employee schema
    /// from the start.
    /// </summary>
    public Employee()
    {
      Init();
    }

    //initialisation

    private void Init()
    {
      // Repository.GetInstance supplies the schema object, and the result goes straight to the
      // base Init as it is returned.
      base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA, TABLE_NAME));
    }

    #region properties    

    //***************************************************************************************************
    //implicit properties using RecordHandler.GetVal/SetVal
    //***************************************************************************************************    

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object EmployeeID
    {
      // Each key string matches its property name exactly; for example, EmployeeID reads and
      // writes the key "EmployeeID". Renaming a property without also changing its key, or the
      // reverse, separates the two.
      get { return base.GetVal("EmployeeID"); }
      set { base.SetVal("EmployeeID", value); }
    }

    /// <summary>
    /// Category is empty and Description is "get/set" on every property, so a PropertyGrid lists
    /// them without a group heading and shows the same description text for each.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Shortcut
    {
      get { return base.GetVal("Shortcut"); }
      set { base.SetVal("Shortcut", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Forename
    {
      get { return base.GetVal("Forename"); }
      set { base.SetVal("Forename", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Surname
    {
      get { return base.GetVal("Surname"); }
      set { base.SetVal("Surname", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Street
    {
      get { return base.GetVal("Street"); }
      set { base.SetVal("Street", value); }
    }
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object ZIP
    {
      get { return base.GetVal("ZIP"); }
      set { base.SetVal("ZIP", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object City
    {
      get { return base.GetVal("City"); }
      set { base.SetVal("City", value); }
    }

    /// <summary>
    /// CountryID holds the raw key value, and this class does no lookup of the related country.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object CountryID
    {
      get { return base.GetVal("CountryID"); }
      set { base.SetVal("CountryID", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object DateOfEntrance
    {
      get { return base.GetVal("DateOfEntrance"); }
      set { base.SetVal("DateOfEntrance", value); }
    }

    /// <summary>
    /// Entrance and discharge dates are separate columns, and nothing here relates one to the
    /// other.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object DateOfDischarge
    {
      get { return base.GetVal("DateOfDischarge"); }
      set { base.SetVal("DateOfDischarge", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Birthday
    {
      get { return base.GetVal("Birthday"); }
      set { base.SetVal("Birthday", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object PhoneBusiness
    {
      get { return base.GetVal("PhoneBusiness"); }
      set { base.SetVal("PhoneBusiness", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object PhonePrivate
    {
      get { return base.GetVal("PhonePrivate"); }
      set { base.SetVal("PhonePrivate", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object CellPhoneBusiness
    {
      get { return base.GetVal("CellPhoneBusiness"); }
      set { base.SetVal("CellPhoneBusiness", value); }
    }

    /// <summary>
    /// The key strings CellPhonePrivat and eMailPrivat are written as they stand; keep the property
    /// and its key spelled identically when editing either one.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object CellPhonePrivat
    {
      get { return base.GetVal("CellPhonePrivat"); }
      set { base.SetVal("CellPhonePrivat", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object eMailBusiness
    {
      get { return base.GetVal("eMailBusiness"); }
      set { base.SetVal("eMailBusiness", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object eMailPrivat
    {
      get { return base.GetVal("eMailPrivat"); }
      set { base.SetVal("eMailPrivat", value); }
    }

    /// <summary>
    /// CostingPerHour comes back as object, so a caller doing arithmetic must first cast it to the
    /// numeric type the column holds.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object CostingPerHour
    {
      get { return base.GetVal("CostingPerHour"); }
      set { base.SetVal("CostingPerHour", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object Notice
    {
      get { return base.GetVal("Notice"); }
      set { base.SetVal("Notice", value); }
    }

    /// <summary>
    /// The audit fields from DateCreated through DeletedBy are plain settable properties, and this
    /// class fills none of them itself.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object DateCreated
    {
      get { return base.GetVal("DateCreated"); }
      set { base.SetVal("DateCreated", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object CreatedBy
    {
      get { return base.GetVal("CreatedBy"); }
      set { base.SetVal("CreatedBy", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object LastChange
    {
      get { return base.GetVal("LastChange"); }
      set { base.SetVal("LastChange", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object ChangedBy
    {
      get { return base.GetVal("ChangedBy"); }
      set { base.SetVal("ChangedBy", value); }
    }

    /// <summary>
    /// Deletion is recorded in DateDeleted and DeletedBy as ordinary values; this class neither
    /// removes the row nor filters out deleted rows.
    /// </summary>
    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object DateDeleted
    {
      get { return base.GetVal("DateDeleted"); }
      set { base.SetVal("DateDeleted", value); }
    }

    [CategoryAttribute(""), DescriptionAttribute("get/set"), Browsable(true)]
    public object DeletedBy
    {
      get { return base.GetVal("DeletedBy"); }
      set { base.SetVal("DeletedBy", value); }
    }

    #endregion //properties
  }
}
