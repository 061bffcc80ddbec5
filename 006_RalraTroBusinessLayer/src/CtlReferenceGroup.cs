/*
 * Handles reference groups through the base controller helpers. Single-record reads and deletes
 * use a WHERE clause built from the ID, while the list read goes to the Cache singleton and
 * returns the cached objects, not fresh rows.
 */
using System.Collections.Generic;

namespace RalraTro.BusinessLayer
{
    public class CtlReferenceGroup:CtlBaseClass
    {
        public CtlReferenceGroup()
            : base()
        {
        }

        public CtlReferenceGroup(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        public void DeleteInstance(int referenceGroupID)
        {
            // The lookup passes true, so a missing ID throws here.
            DaoReferenceGroup instance = GetInstance(referenceGroupID, true);
            DeleteInstance<DaoReferenceGroup>(instance);
        }

        public DaoReferenceGroup GetNewInstance()
        {
            return GetNewInstance<DaoReferenceGroup>();
        }

        public DaoReferenceGroup GetInstance(int referenceGroupID, bool throwExceptionIfNotFound)
        {
            // The integer ID is written straight into the clause, so 7 gives
            // "[ReferenceGroupID]=7".
            string where = "[ReferenceGroupID]=" + referenceGroupID;
            return GetInstance<DaoReferenceGroup>(where, throwExceptionIfNotFound); 
        }

        public List<DaoReferenceGroup> GetInstanceList(int? languageID)
        {
            return Cache.GetInstance.GetReferenceGroupList(languageID);
        }
    }
}
