/*
 * Wraps the base controller's generic persistence calls for reports and keeps the shared
 * DataTableCache in step with them. Saves and deletes run through the base class first, then
 * update or drop the cached entry. Single reads query by report ID, while list reads come from the
 * cache, optionally filtered by group, with the language applied before they are returned.
 */
using System;
using System.Collections.Generic;
using RalraTro;
using RalraTro.Cache;

namespace RalraTro.Application
{
    public class CtlReport : CtlBaseClass
    {
        public CtlReport() : base() {}
        public CtlReport(ref DatabaseHandler dbHandler) : base(ref dbHandler) {}

		public void DeleteInstance(int ID) 
		{
            // Passing true makes an unknown ID throw here instead of handing null on to the
            // delete.
            DaoReport daoReport = GetInstance(ID, true);
		    DeleteInstance(daoReport);
		}
		
		public void DeleteInstance(DaoReport instance) 
		{
            base.DeleteInstance<DaoReport>(instance);
		    DataTableCache.Instance.RemoveFromCache<DaoReport>(instance);
		}

		public DaoReport GetNewInstance() 
		{
			return base.GetNewInstance<DaoReport>();
		}
		
		public DaoReport GetInstance(int ID, bool throwExceptionIfNotFound) 
		{
			string condition = "[ReportID]="+ID;
			return base.GetInstance<DaoReport>(condition, throwExceptionIfNotFound);
		}
		
		public void SaveInstance(DaoReport instance) 
		{
            base.SaveInstance<DaoReport>(instance);
		    DataTableCache.Instance.UpdateCache<DaoReport>(instance);
		}
		
        public List<DaoReport> GetInstanceList(int? languageID, int? reportGroupID)
        {
            List<DaoReport> list;
            
            // A null group ID returns every cached report unfiltered.
            if (!reportGroupID.HasValue)
                list = DataTableCache.Instance.GetInstanceList<DaoReport>();
            else
                list = DataTableCache.Instance.GetInstanceList<DaoReport>().FindAll(ent => ent.ReportGroupID == Convert.ToInt32(reportGroupID));
			
            DaoUtils.SetLanguage(list, languageID);

            return list;
        }

    }
}
