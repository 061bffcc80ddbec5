/*
 * Manages business partners and their addresses on top of the generic load, save and delete
 * helpers of CtlBaseClass, which run against the shared _dbHandler. Lookups build SQL conditions
 * as text, and partner IDs pass through EscapeSqlText first. Addresses are tied to partners
 * through the ralraTro.BusinessPartnerAddress link table. LinkAddress saves an address and then
 * adds its link row. DeleteAddress drops the link rows before the address. Both join a transaction
 * the caller already opened, or else run in their own.
 */
using System;
using RalraTro.Utils;
using RalraTro.Cache;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace RalraTro.BusinessLayer
{
    public class CtlBusinessPartner : CtlBaseClass
    {
        public CtlBusinessPartner()
            : base()
        {
        }

        public CtlBusinessPartner(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted SQL literal it is pasted
        /// into; for example, O'Neil becomes O''Neil. Null passes through as null.
        /// </summary>
        private static String EscapeSqlText(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public void DeleteInstance(String businessPartnerID)
        {
            DaoBusinessPartner instance;

            // Passing true makes an unknown ID throw here, so the delete below never runs on a
            // missing partner.
            instance = this.GetInstance(businessPartnerID, true);
            this.DeleteInstance(instance);
        }

        public void DeleteInstance(DaoBusinessPartner instance)
        {
            this.DeleteInstance<DaoBusinessPartner>(instance);
        }

        public DaoBusinessPartner GetNewInstance()
        {
            return new DaoBusinessPartner();
        }

        public DaoBusinessPartner GetInstance(String businessPartnerID, Boolean throwExceptionIfNotFound)
        {
            String sqlCondition;

            sqlCondition = "[BusinessPartnerID]='" + EscapeSqlText(businessPartnerID) + "'";
            return this.GetInstance<DaoBusinessPartner>(sqlCondition, throwExceptionIfNotFound);
        }

        public void SaveInstance(DaoBusinessPartner instance)
        {
            this.SaveInstance<DaoBusinessPartner>(instance);
        }

        public DaoAddress GetAddressInstance(int addressID, bool ignoreException)
        {
            String sqlCondition;

            try
            {
                sqlCondition = "[AddressID]=" + addressID;
                // The base lookup is told to throw when nothing is found. The catch below turns
                // that, or any other failure, into null only when ignoreException is set.
                return this.GetInstance<DaoAddress>(sqlCondition, true);
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public List<DaoAddress> GetAddressList(String businessPartnerID, EmptyInstancePosition emptyInstancePosition)
        {
            DataTable table;
            DaoAddress instance = new DaoAddress();
            // The inner join keeps only addresses that have a link row for this partner, so a
            // partner without links yields no address rows.
            String sqlText = instance.GetSqlSelect("Ad") + " inner join [ralraTro].[BusinessPartnerAddress] as BpAd " +
                                                            "on (BpAd.[AddressID]=Ad.[AddressID] and BpAd.[BusinessPartnerID]='" + EscapeSqlText(businessPartnerID) + "')";

            table = _dbHandler.ExecReader(sqlText);
            return this.GetInstanceList<DaoAddress>(table, emptyInstancePosition);
        }

        public DaoAddress GetNewAddressInstance()
        {
            return this.GetNewInstance<DaoAddress>();
        }

        public void LinkAddress(string businessPartnerID, DaoAddress instance)
        {
            EditModes editMode;
            bool doCommit = false;

            // Kept so the address can be put back in its former edit mode if the save or link step
            // fails and the work is rolled back.
            editMode = instance.EditMode;

            try
            {
                // Joins a transaction the caller already opened. Only when none exists does this
                // method open, commit, roll back and clear its own.
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    doCommit = true;
                }

                this.SaveInstance<DaoAddress>(instance);

                // The count check stops a second link row from being added when the address is
                // already linked to this partner, so relinking only saves the address.
                if (DataConversion.CInt(_dbHandler.ExecScalar("select count(*) from ralraTro.[BusinessPartnerAddress] where [BusinessPartnerID]='" + EscapeSqlText(businessPartnerID) + "' and [AddressID]=" + instance.AddressID)) == 0)
                    _dbHandler.ExecNonQuery("insert into ralraTro.[BusinessPartnerAddress] ([BusinessPartnerID],[AddressID]) values ('" + EscapeSqlText(businessPartnerID) + "'," + instance.AddressID + ")");

                if (doCommit)
                    _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                if (doCommit)
                    _dbHandler.RollbackTransaction();
                instance.EditMode = editMode;
                throw;
            }
            finally
            {
                if (doCommit)
                    _dbHandler.ClearTransaction();
            }
        }

        public void DeleteAddress(DaoAddress instance)
        {
            bool doCommit = false;

            try
            {
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    doCommit = true;
                }

                // Link rows are removed by AddressID alone, before the address row itself is
                // deleted, so the address is unlinked from every partner.
                _dbHandler.ExecNonQuery("delete from [ralraTro].[BusinessPartnerAddress] where [AddressID]=" + instance.AddressID);
                this.DeleteInstance<DaoAddress>(instance);

                if (doCommit)
                    _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                if (doCommit)
                    _dbHandler.RollbackTransaction();
                throw;
            }
            finally
            {
                if (doCommit)
                    _dbHandler.ClearTransaction();
            }
        }

        public void SaveAddress(DaoAddress instance)
        {
            this.SaveInstance<DaoAddress>(instance);
        }

        public List<DaoAddressType> GetAddressTypeList(int languageID)
        {
            return this.GetAddressTypeList(languageID, EmptyInstancePosition.None);
        }

        public List<DaoAddressType> GetAddressTypeList(int languageID, EmptyInstancePosition emptyInstancePosition)
        {
            DataTable table;

            // Reads the per-language address type table from the record cache instead of querying
            // through _dbHandler.
            table = RalraTro.Cache.Records.GetAddressTypeTable(languageID);
            return this.GetInstanceList<DaoAddressType>(table, emptyInstancePosition);
        }
    }
}
