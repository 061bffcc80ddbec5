/*
 * Applies the same pattern to report groups. Saves and deletes go through the base class and then
 * update or remove the cached copy in DataTableCache. Single lookups query by ReportGroupID, and
 * lists come from the cache with the language set.
 */
using System.Collections.Generic;
using RalraTro.Cache;

namespace RalraTro.Application
{
    public class CtlReportGroup : CtlBaseClass
    {

        public CtlReportGroup() : base() {}
        public CtlReportGroup(ref DatabaseHandler dbHandler) : base(ref dbHandler) {}

		public void DeleteInstance(int ID) 
		{
		    DaoReportGroup daoReportGroup = GetInstance(ID, true);
		    DeleteInstance(daoReportGroup);
		}
		
		public void DeleteInstance(DaoReportGroup instance) 
		{
            base.DeleteInstance<DaoReportGroup>(instance);
		    // This runs only after the base delete returns, so an exception there leaves the
		    // cached entry untouched.
		    DataTableCache.Instance.RemoveFromCache<DaoReportGroup>(instance);
		}

		public DaoReportGroup GetNewInstance() 
		{
			return base.GetNewInstance<DaoReportGroup>();
		}
		
		public DaoReportGroup GetInstance(int ID, bool throwExceptionIfNotFound) 
		{
			// An ID of 5 yields the condition [ReportGroupID]=5.
			string condition = "[ReportGroupID]="+ID;
			return base.GetInstance<DaoReportGroup>(condition, throwExceptionIfNotFound);
		}
		
		public void SaveInstance(DaoReportGroup instance) 
        {
            base.SaveInstance<DaoReportGroup>(instance);
		    DataTableCache.Instance.UpdateCache<DaoReportGroup>(instance);
		}
		
        public List<DaoReportGroup> GetInstanceList()
        {
            // The null language ID is passed on to SetLanguage unchanged.
            return GetInstanceList(null);
        }	
		public List<DaoReportGroup> GetInstanceList(int? languageID) 
		{
            List<DaoReportGroup> list = DataTableCache.Instance.GetInstanceList<DaoReportGroup>();
            DaoUtils.SetLanguage(list, languageID);

            return list;
		} 
	}
}
