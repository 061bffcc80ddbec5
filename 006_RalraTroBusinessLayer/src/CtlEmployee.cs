/*
 * Reads, creates, deletes and saves employees and their linked person rows through the generic
 * instance helpers of CtlBaseClass, building each SQL WHERE text from an integer id.
 * GetEmployeePerson and GetNewEmployeePerson merge an employee and a person into one
 * DtoEmployeePerson, and SaveEmployeePerson splits it back again. The save stores the person first
 * so that its PersonID can be written onto the employee. All work runs on the shared _dbHandler,
 * and the save opens its own transaction only when none is open yet.
 */
using System;
using System.Collections.Generic;
using RalraTro.Utils;



namespace RalraTro.BusinessLayer
{
  public class CtlEmployee : CtlBaseClass
  {
    public CtlEmployee()
      : base()
    {
    }



    /// <summary>
    /// Passing a handler lets several controllers share one connection, so SaveEmployeePerson can
    /// join a transaction that the caller already began.
    /// </summary>
    public CtlEmployee(ref DatabaseHandler dbHandler)
      : base(ref dbHandler)
    {
    }



    public void DeleteEmployee(int id)
    {
      DaoEmployee employee = GetEmployee(id, true);

      DeleteInstance<DaoEmployee>(employee);
    }



    public DaoEmployee GetNewEmployee()
    {
      return GetNewInstance<DaoEmployee>();
    }



    public DaoEmployee GetEmployee(int id, bool throwExceptionIfNotFound)
    {
      string sqlWhere;

      // The id is an int, so it is appended unquoted: id 7 gives the filter "[EmployeeID]=7".
      sqlWhere = "[EmployeeID]=" + id;

      return GetInstance<DaoEmployee>(sqlWhere, throwExceptionIfNotFound);
    }



    public List<DaoEmployee> GetEmployeeList(string sqlWhere, string sqlOrderBy)
    {
      return GetEmployeeList(sqlWhere, sqlOrderBy, EmptyInstancePosition.None);
    }



    public List<DaoEmployee> GetEmployeeList(string sqlWhere, string sqlOrderBy, EmptyInstancePosition emptyInstancePosition)
    {
      return GetInstanceList<DaoEmployee>(sqlWhere, sqlOrderBy, emptyInstancePosition);
    }



    public DaoPerson GetNewPerson()
    {
      DaoPerson person;

      person = GetNewInstance<DaoPerson>();

      // Language and country come from settings, each read with "1" passed alongside the key and
      // converted with DataConversion.CInt.
      person.LanguageID   = DataConversion.CInt(Setting.GetSetting("DEFAULT_LANGUAGE_ID", "1"));
      person.CountryID    = DataConversion.CInt(Setting.GetSetting("DEFAULT_COUNTRY_ID", "1"));

      return person;
    }



    public DaoPerson GetPerson(int id, bool returnNullIfNotFound)
    {
      string sqlWhere;

      sqlWhere = "[PersonID]=" + id;

      // The flag is inverted before it reaches GetInstance, in the slot GetEmployee fills with
      // throwExceptionIfNotFound, so passing false here asks for an exception on a missing row.
      return GetInstance<DaoPerson>(sqlWhere, !returnNullIfNotFound);
    }



    public DtoEmployeePerson GetNewEmployeePerson()
    {
      DtoEmployeePerson instance;

      instance = new DtoEmployeePerson();

      // Only person defaults are loaded, so EmployeeID stays 0, which SaveEmployeePerson reads as
      // a new employee.
      instance.LoadValues(this.GetNewPerson());

      return instance;
    }



    public DtoEmployeePerson GetEmployeePerson(int employeeID, bool throwExceptionIfNotFound)
    {
      DaoEmployee employee;
      DaoPerson person;
      DtoEmployeePerson instance;

      employee = this.GetEmployee(employeeID, throwExceptionIfNotFound);

      if (employee == null)
      {
        return null;
      }

      // When the converted PersonID is not above 0, a fresh person with default language and
      // country is used instead of a lookup.
      if (DataConversion.CInt(employee.PersonID) > 0)
      {
        person   = this.GetPerson(Convert.ToInt32(employee.PersonID), false);
      }
      else
      {
        person   = this.GetNewPerson();
      }

      instance = new DtoEmployeePerson();
      
      instance.LoadValues(employee);
      instance.LoadValues(person);

      return instance;
    }



    public void SaveEmployeePerson(DtoEmployeePerson instance)
    {
      DaoEmployee  employee;
      DaoPerson    person;
      bool         serviced;

      serviced = false;

      try
      {
        // A transaction that is already open belongs to the caller; serviced records whether this
        // method owns one and must commit, roll back and clear it.
        if (this._dbHandler.Transaction == null)
        {
          this._dbHandler.BeginTransaction();
          serviced = true;
        }

        if (DataConversion.CInt(instance.PersonID) > 0)
        {
          person   = this.GetPerson(Convert.ToInt32(instance.PersonID), false);
        }
        else
        {
          person   = this.GetNewPerson();
        }

        ((DtoBaseClass) person).LoadValues(instance);

        // The person is saved before the employee so that its PersonID is available to copy onto
        // the employee.
        this.SaveInstance(person);

        if (instance.EmployeeID > 0)
        {
          employee = this.GetEmployee(instance.EmployeeID, true);
        }
        else
        {
          employee = this.GetNewEmployee();
        }

        ((DtoBaseClass) employee).LoadValues(instance);
        employee.PersonID   = person.PersonID;

        this.SaveInstance(employee);

        if (serviced == true)
        {
          this._dbHandler.CommitTransaction();
        }

        // Ids are copied back only after both saves and any commit succeed, so a failed call
        // leaves the DTO's ids unchanged.
        instance.EmployeeID = employee.EmployeeID;
        instance.PersonID   = person.PersonID;
      }
      catch (Exception)
      {
        if (serviced == true)
        {
          this._dbHandler.RollbackTransaction();
        }

        throw;
      }
      finally
      {
        if (serviced == true)
        {
          this._dbHandler.ClearTransaction();
        }
      }
    }
  }
}
