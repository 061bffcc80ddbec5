/*
 * Holds one Employee row as change-tracked properties, each setter passing its column name and
 * backing field to SetPropertyValue of DaoBaseClass. DataField attributes name the columns.
 * EmployeeID is the identity primary key, and PersonID is the link that CtlEmployee follows to
 * load and save the person. Apart from EmployeeID, every field is either a string or a nullable
 * value.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace RalraTro.BusinessLayer
{
  /// <summary>
  /// Maps to table Employee in schema ralraTro. CtlEmployee loads and saves it together with its
  /// person row, which is linked through PersonID.
  /// </summary>
  [DataTable("Employee", SchemaName = "ralraTro")]
  public class DaoEmployee : DaoBaseClass
  {
    /// <summary>
    /// A new instance keeps 0 here until it is saved; SaveEmployeePerson treats 0 as a new employee
    /// and any value above 0 as an existing one to load.
    /// </summary>
    private int       _employeeID;
    private string    _shortcut;
    private int?      _personID;
    private DateTime? _dateOfEntrance;
    private DateTime? _dateOfDischarge;
    private DateTime? _dateCreated;
    private int?      _createdBy;
    private DateTime? _lastChange;
    private int?      _changedBy;
    private DateTime? _dateDeleted;
    private int?      _deletedBy;



    public DaoEmployee()
    {

    }



    /// <summary>
    /// IsIdentity marks the value as assigned by the database; SaveEmployeePerson reads it after
    /// SaveInstance and copies it into the DTO.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("EmployeeID", IsPrimaryKey= true, IsIdentity= true)]
    public int EmployeeID
    {
      get { return _employeeID; }
      set { SetPropertyValue("EmployeeID", ref _employeeID, value); }
    }



    /// <summary>
    /// Shortcut has an upper bound of 15 and no lower bound.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("Shortcut", MaxValue=15)]
    public string Shortcut
    {
      get { return _shortcut; }
      set { SetPropertyValue("Shortcut", ref _shortcut, value); }
    }



    /// <summary>
    /// CtlEmployee converts this value with DataConversion.CInt and looks up the person only when
    /// the result is above 0; otherwise it builds a new person.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("PersonID")]
    public int? PersonID
    {
      get { return _personID; }
      set { SetPropertyValue("PersonID", ref _personID, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DateOfEntrance")]
    public DateTime? DateOfEntrance
    {
      get { return _dateOfEntrance; }
      set { SetPropertyValue("DateOfEntrance", ref _dateOfEntrance, value); }
    }



    /// <summary>
    /// DateOfDischarge is nullable, so it can stay null while no date is set.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DateOfDischarge")]
    public DateTime? DateOfDischarge
    {
      get { return _dateOfDischarge; }
      set { SetPropertyValue("DateOfDischarge", ref _dateOfDischarge, value); }
    }



    /// <summary>
    /// Unlike DaoBusinessPartner, this class maps a DateCreated column next to its other audit
    /// columns.
    /// </summary>
    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DateCreated")]
    public DateTime? DateCreated
    {
      get { return _dateCreated; }
      set { SetPropertyValue("DateCreated", ref _dateCreated, value); }
    }

    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("CreatedBy")]
    public int? CreatedBy
    {
      get { return _createdBy; }
      set { SetPropertyValue("CreatedBy", ref _createdBy, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("LastChange")]
    public DateTime? LastChange
    {
      get { return _lastChange; }
      set { SetPropertyValue("LastChange", ref _lastChange, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("ChangedBy")]
    public int? ChangedBy
    {
      get { return _changedBy; }
      set { SetPropertyValue("ChangedBy", ref _changedBy, value); }
    }



    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DateDeleted")]
    public DateTime? DateDeleted
    {
      get { return _dateDeleted; }
      set { SetPropertyValue("DateDeleted", ref _dateDeleted, value); }
    }

    [Category("")]
    [Description("get/set")]
    [Browsable(true)]
    [DataField("DeletedBy")]
    public int? DeletedBy
    {
      get { return _deletedBy; }
      set { SetPropertyValue("DeletedBy", ref _deletedBy, value); }
    }
  }
}
