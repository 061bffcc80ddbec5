/*
 * Loads, lists and saves Employee records from ralraTro.Employee. A single load by numeric id
 * comes back marked for update. GetInstanceList turns each row of a filtered, sorted select into
 * an Employee and can append one blank Employee at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    public class EmployeeSet : TableHandler 
    {

        public EmployeeSet()
        {
        }

        public EmployeeSet(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        #region instance management

        public Employee GetNewInstance()
        {
            return new Employee();
        }

        public Employee GetInstance(int id, bool ignoreException)
        {
            try
            {
                Employee a = new Employee();
                string w = "[EmployeeID]=" + id.ToString();
                a.LoadDataRow(this.GetRecord(a.SqlSelect, w, true));
                a.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return a;
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                throw;
            }
        }

        /// <summary>
        /// Shorthand for the overload below that never appends the blank entry.
        /// </summary>
        public List<Employee> GetInstanceList(string where, string sort)
        {
            return this.GetInstanceList(where, sort, false);
        }

        /// <summary>
        /// Rows become new Employee objects in the order the select returns them, but unlike
        /// GetInstance this method does not set their EditMode. With addEmptyInstance true and
        /// three matching rows, the list holds four items, the last one unloaded. An empty result
        /// still yields that single blank item.
        /// </summary>
        public List<Employee> GetInstanceList(string where, string sort, bool addEmptyInstance)
        {
            string q ="SELECT * FROM " + TableHandler.ComposeFullTableName(null, "ralraTro", "Employee");
            List<Employee> lst = new List<Employee>();
            DataTable dt = Select(q, where, sort);
            foreach (DataRow dr in dt.Rows)
            {
                Employee i = new Employee();
                i.LoadDataRow(dr);
                lst.Add(i);
            }
            if (addEmptyInstance)
            {
                lst.Add(new Employee());
            }
            return lst;            
        }

        public void SaveInstance(Employee instance)
        {
            try
            {
                instance.WriteRecord(ref _dbHandler);
            }
            catch (Exception)
            {
                throw;
            }
        }

	

        #endregion

    }
}
