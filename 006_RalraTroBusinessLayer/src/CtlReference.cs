/*
 * Handles reference entries and keeps the database and an in-memory reference cache in step. Saves
 * and deletes go to the database first through the base class helpers and are then applied to the
 * cache. List reads are served from the cache alone, and a group name is first mapped to its ID
 * through Records.
 */
using System;
using RalraTro.Utils;
using RalraTro.Cache;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace RalraTro.BusinessLayer
{
    public class CtlReference : CtlBaseClass
    {
        public CtlReference()
            : base()
        {
        }

        public CtlReference(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        public void DeleteInstance(int referenceID)
        {
            DaoReference instance;

            // With ignoreException false, a missing reference throws here, so neither the delete
            // nor the cache removal runs for it.
            instance = this.GetInstance(referenceID, false);
            this.DeleteInstance<DaoReference>(instance);
            // The cache entry is dropped only after the database delete returns without an
            // exception.
            Cache.GetInstance.RemoveFromReferenceCache(instance);
        }

        public DaoReference GetNewInstance()
        {
            return this.GetNewInstance<DaoReference>();
        }

        public DaoReference GetInstance(int referenceID, Boolean ignoreException)
        {
            String sqlCondition;

            try
            {
                sqlCondition = "[ReferenceID]=" + referenceID;
                return this.GetInstance<DaoReference>(sqlCondition, true);
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public List<DaoReference> GetInstanceList(String referenceGroupName, int? languageID)
        {
            int referenceGroupID;

            referenceGroupID = Records.GetReferenceGroupID(referenceGroupName);
            return this.GetInstanceList(referenceGroupID, languageID);
        }

        public List<DaoReference> GetInstanceList(int referenceGroupID)
        {
            return this.GetInstanceList(referenceGroupID, null);
        }

        public List<DaoReference> GetInstanceList(int referenceGroupID, int? languageID)
        {
            // Reads come only from the cache; a null language ID is handed to it unchanged.
            return Cache.GetInstance.GetReferenceList(referenceGroupID, languageID);
        }

        public void SaveInstance(DaoReference instance)
        {
            this.SaveInstance<DaoReference>(instance);
            // Updated after the database save, so a failed save leaves the cache untouched.
            Cache.GetInstance.UpdateReferenceCache(instance);
        }
    }
}
