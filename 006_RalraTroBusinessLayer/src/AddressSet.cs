/*
 * Reads, creates, saves and soft-deletes address records through the database handler held by the
 * TableHandler base. GetInstance loads a row by its ID and marks it for update. SaveInstance
 * writes it inside a transaction that it opens only when none is already open. DeleteInstance
 * combines the two, stamping a deletion date instead of removing the row.
 */
using System;
using System.Data;

namespace RalraTro.BusinessLayer
{
    public class AddressSet:TableHandler
    {

        public AddressSet(){}

        public AddressSet(ref DatabaseHandler dbHandler)
        : base(ref dbHandler)
        {
        }

        public void DeleteInstance(string addressID)
        {
            // Passing false makes a missing or unreadable address throw here, so the deletion date
            // is never set on a null reference.
            Address adr = GetInstance(addressID, false);
            adr.DateDeleted = DateTime.Now;
            SaveInstance(adr);
        }


        public Address GetNewInstance()
        {
            return new Address();
        }

        public Address GetInstance
            (string addressID, bool ignoreException)
        {
            Address adr;
            try
            {
                adr = new Address();
                adr.AddressID = addressID;
                adr.LoadDataRow(GetRecord(adr.SqlSelect, adr.SqlWhere, true));
                adr.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return adr;
            }
            catch (Exception)
            {
                // Any failure, not only a missing row, becomes null when ignoreException is true.
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public void SaveInstance(Address instance)
        {
            RecordHandler.EditModes currentEditMode = instance.EditMode;
            bool localTransaction = false;

            try
            {
                // Joins a caller's open transaction; only a transaction opened here is committed,
                // rolled back or cleared by this method.
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    localTransaction = true;
                }

                instance.WriteRecord(ref _dbHandler);

                if (localTransaction)
                    _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                if (localTransaction)
                    _dbHandler.RollbackTransaction();
                // Restores the edit mode captured on entry, so a failed save leaves the instance
                // in the mode it had before the call.
                instance.EditMode = currentEditMode;
                throw;
            }
            finally
            {
                if (localTransaction)
                    _dbHandler.ClearTransaction();
            }
        }

        public DataTable Select(string where, string sort)
        {
            string cmd = "SELECT * FROM " +
                ComposeFullTableName(string.Empty, "ralraTro", "Address");
            return Select(cmd, where, sort);
        }
    }
}
