/*
 * Carries an employee and its person as one flat object of plain get/set properties, with no
 * change tracking and no column mapping. CtlEmployee fills it with LoadValues from a DaoEmployee
 * and a DaoPerson. Before saving, it copies the object back onto both. After a save, it writes the
 * resulting EmployeeID and PersonID back into it.
 */
using System;

namespace RalraTro.BusinessLayer
{
  public class DtoEmployeePerson : DtoBaseClass
  {
    /// <summary>
    /// EmployeeID 0 means not yet saved: SaveEmployeePerson creates a new employee for 0 and loads
    /// the existing one for any value above 0.
    /// </summary>
    private int     _employeeID;
    private string  _shortcut;
    private int?    _organizationalUnitID;
    private DateTime? _dateOfEntrance;
    private DateTime? _dateOfDischarge;
    /// <summary>
    /// PersonID is nullable; SaveEmployeePerson converts it with DataConversion.CInt and builds a
    /// new person unless the result is above 0.
    /// </summary>
    private int?    _personID;
    private int?    _personTypeID;
    private string  _forename;
    private string  _surname;
    private string  _street;
    private string  _zip;
    private string  _city;
    /// <summary>
    /// CountryID and LanguageID are non-nullable and default to 0; GetNewEmployeePerson fills them
    /// through the new person, which reads the DEFAULT_COUNTRY_ID and DEFAULT_LANGUAGE_ID settings.
    /// </summary>
    private int     _countryID;
    private DateTime? _birthday;
    private int     _languageID;
    private string  _phoneBusiness;
    private string  _phonePrivat;
    private string  _cellPhoneBusiness;
    private string  _cellPhonePrivat;
    private string  _emailPhoneBusiness;
    private string  _emailPrivat;
    private string  _notice;
    #region constructors
    public DtoEmployeePerson ()
    {

    }
    public DtoEmployeePerson (DaoEmployee employee)
    {
      
    }
    #endregion constructors

    public int EmployeeID
    {
      get { return _employeeID; }
      set { _employeeID = value; }
    }

    public string Shortcut
    {
      get { return _shortcut; }
      set { _shortcut = value; }
    }

    public int? OrganizationalUnitID
    {
      get { return _organizationalUnitID; }
      set { _organizationalUnitID = value; }
    }

    public DateTime? DateOfEntrance
    {
      get { return _dateOfEntrance; }
      set { _dateOfEntrance = value; }
    }

    public DateTime? DateOfDischarge
    {
      get { return _dateOfDischarge; }
      set { _dateOfDischarge = value; }
    }

    public int? PersonID
    {
      get { return _personID; }
      set { _personID = value; }
    }

    public int? PersonTypeID
    {
      get { return _personTypeID; }
      set { _personTypeID = value; }
    }

    public string Forename
    {
      get { return _forename; }
      set { _forename = value; }
    }

    public string Surname
    {
      get { return _surname; }
      set { _surname = value; }
    }

    public string Street
    {
      get { return _street; }
      set { _street = value; }
    }

    public string ZIP
    {
      get { return _zip; }
      set { _zip = value; }
    }

    public string City
    {
      get { return _city; }
      set { _city = value; }
    }

    public int CountryID
    {
      get { return _countryID; }
      set { _countryID = value; }
    }

    public DateTime? Birthday
    {
      get { return _birthday; }
      set { _birthday = value; }
    }

    public int LanguageID
    {
      get { return _languageID; }
      set { _languageID = value; }
    }

    public string PhoneBusiness
    {
      get { return _phoneBusiness; }
      set { _phoneBusiness = value; }
    }

    /// <summary>
    /// The property is named PhonePrivate, while its backing field is _phonePrivat.
    /// </summary>
    public string PhonePrivate
    {
      get { return _phonePrivat; }
      set { _phonePrivat = value; }
    }

    public string CellPhoneBusiness
    {
      get { return _cellPhoneBusiness; }
      set { _cellPhoneBusiness = value; }
    }

    public string CellPhonePrivat
    {
      get { return _cellPhonePrivat; }
      set { _cellPhonePrivat = value; }
    }

    /// <summary>
    /// eMailBusiness reads and writes the field _emailPhoneBusiness.
    /// </summary>
    public string eMailBusiness
    {
      get { return _emailPhoneBusiness; }
      set { _emailPhoneBusiness = value; }
    }

    public string eMailPrivat
    {
      get { return _emailPrivat; }
      set { _emailPrivat = value; }
    }

    public string Notice
    {
      get { return _notice; }
      set { _notice = value; }
    }

  }
}
