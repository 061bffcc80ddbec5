/*
 * Manages document headers and their item lines, plus document-type lookups, through the shared
 * database handler. A new document takes its number from a counter row kept per company and type.
 * GetNextDocID reads or creates that row and skips numbers already in use. SaveInstance writes the
 * header and items in one transaction, and only afterwards does SetNextDocID advance the counter.
 * GetInstance loads a header with its items, and DeleteInstance saves it again with a deletion
 * date set.
 */
using System;
using System.Data;

using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    public class DocSet:TableHandler
    {

        public DocSet(){}

        public DocSet(ref DatabaseHandler dbHandler)
        : base(ref dbHandler)
        {
        }

        public void DeleteInstance(int companyID, int docTypeID, int docID)
        {
            // Passing false makes a missing document throw here, so only an existing document is
            // stamped as deleted.
            Doc doc = GetInstance(companyID, docTypeID, docID, false);
            doc.DateDeleted = DateTime.Now;
            SaveInstance(doc);
        }


        public Doc GetNewInstance()
        {
            return new Doc();
        }

        /// <summary>
        /// Returns the first free number at or above the stored counter; for example, counter 5
        /// with documents 5 and 6 present gives 7.
        /// </summary>
        private int GetNextDocID(int companyID, int docTypeID)
        {
            DocID docIDRec = new DocID();
            // A missing counter row is created starting at 1, so the first document of a new
            // company and type gets 1 unless that number is already taken.
            if (!(docIDRec.LoadRecord(ref _dbHandler,
                    companyID, docTypeID, true)))
            {
                docIDRec.CompanyID = companyID;
                docIDRec.DocTypeID = docTypeID;
                docIDRec.NextDocID = 1;
                docIDRec.WriteRecord(ref _dbHandler);
            }

            int i = Convert.ToInt32(docIDRec.NextDocID);
            while (InstanceExists(companyID, docTypeID, i))
                i++;

            return i;
        }

        /// <summary>
        /// Writes the counter only if its row already exists, and any exception is caught and
        /// dropped, so a failure here never reaches SaveInstance's caller.
        /// </summary>
        private void SetNextDocID(int companyID, int docTypeID, int nextDocID)
        {
            try
            {
                DocID docIDRec = new DocID();
                if (docIDRec.LoadRecord(ref _dbHandler,
                        companyID, docTypeID, true))
                {
                    docIDRec.NextDocID = nextDocID;
                    docIDRec.WriteRecord(ref _dbHandler);
                }
            }
            catch (Exception)
            {
            }
        }

        private bool InstanceExists(int companyID, int docTypeID, int docID)
        {
            string command = "SELECT COUNT(*) FROM "
            + ComposeFullTableName(null, "ralraTro", "Doc")
            + " where [CompanyID]="
            + companyID
            + " AND [DocTypeID]="
            + docTypeID
            + " and [DocID]=" + docID;

            int count = RalraTro.Utils.DataConversion.CInt(_dbHandler.ExecScalar(command));
            // Any nonzero count, including duplicate rows, marks the number as taken.
            if (count == 0)
                return false;
            return true;

        }

        public Doc GetInstance
            (int companyID, int docTypeID, int docID, bool ignoreException)
        {
            Doc doc;
            try
            {
                doc = new Doc();
                doc.CompanyID = companyID;
                doc.DocTypeID = docTypeID;
                doc.DocID = docID;
                doc.LoadDataRow(GetRecord(doc.SqlSelect, doc.SqlWhere, true));
                // Items are loaded after the header, keyed by the company, type and number set
                // above.
                doc.LoadItems(ref _dbHandler);
                doc.EditMode = RecordHandler.EditModes.EditModeUpdate;
                return doc;
            }
            catch (Exception)
            {
                if (ignoreException)
                    return null;
                else
                    throw;
            }
        }

        public int GetDocTypeID(string docTypeName)
        {
            string command = "SELECT [DocTypeID] FROM "
            + ComposeFullTableName(null, "ralraTro", "DocType")
            + " where [Name]=@docTypeName";

            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = CommandType.Text;
            _dbHandler.Command.CommandText = command;
            // A null name is sent as an empty string. When no type matches, null is passed on to
            // the conversion.
            _dbHandler.Command.Parameters.Add("@docTypeName", SqlDbType.NVarChar, 128).Value =
                (object)docTypeName ?? string.Empty;
            _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
            DataSet ds = new DataSet();
            _dbHandler.DataAdapter.Fill(ds);
            DataTable dt = ds.Tables[0];
            // Only the first column of the first row is read; any further matching rows are
            // ignored.
            object value = dt.Rows.Count == 0 ? null : dt.Rows[0][0];

            return RalraTro.Utils.DataConversion.CInt(value);
        }

        public string GetDocTypeName(int docTypeID)
        {
            string command = "SELECT [Name] from "
                + ComposeFullTableName(null, "ralraTro", "DocType")
                + " where [DocTypeID]=" + docTypeID;

            return RalraTro.Utils.DataConversion.CString(_dbHandler.ExecScalar(command));
        }

        public string GetDocTypeText(int docTypeID, string languageCode)
        {
            string docTypeName = GetDocTypeName(docTypeID);
            return GetDocTypeText(docTypeName, languageCode);
        }

        public string GetDocTypeText(string docTypeName, string languageCode)
        {
            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "[ralraTro].[uspGetDocTypeText]";
            _dbHandler.Command.Parameters.Add("@docTypeName", SqlDbType.NVarChar, 128).Value = docTypeName;
            _dbHandler.Command.Parameters.Add("@languageCode", SqlDbType.NVarChar, 4).Value = languageCode;
            _dbHandler.DataAdapter.SelectCommand = _dbHandler.Command;
            DataSet ds = new DataSet();
            _dbHandler.DataAdapter.Fill(ds);
            DataTable dt = ds.Tables[0];
            // With no translated row, the type name itself is returned as the text.
            if (dt.Rows.Count == 0)
                return docTypeName;
            else
                return Convert.ToString(dt.Rows[0]["Text"]);
        }

        public void SaveInstance(Doc instance)
        {
            RecordHandler.EditModes currentEditMode = instance.EditMode;
            bool localTransaction = false;

            try
            {
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    localTransaction = true;
                }

                // Only new documents get a number, drawn inside the same transaction as the header
                // write.
                if (instance.EditMode == RecordHandler.EditModes.EditModeAdd)
                    instance.DocID = GetNextDocID(
                        Convert.ToInt32(instance.CompanyID),
                        Convert.ToInt32(instance.DocTypeID));
                instance.WriteRecord(ref _dbHandler);
                if (instance.Items != null)
                {
                    instance.DeleteItems(ref _dbHandler, false);

                    int lineNo = 0;
                    foreach (DocItem it in instance.Items)
                    {
                        it.EditMode = RecordHandler.EditModes.EditModeAdd;
                        it.CompanyID = instance.CompanyID;
                        it.DocTypeID = instance.DocTypeID;
                        it.DocID = instance.DocID;
                        lineNo++;
                        it.Line = lineNo;
                        it.WriteRecord(ref _dbHandler);
                    }
                }
                
                if (localTransaction)
                    _dbHandler.CommitTransaction();

                // Checks the mode captured on entry and runs after a local commit, moving the
                // counter to the saved number plus one; for example, saving document 7 sets it to
                // 8.
                if (currentEditMode == RecordHandler.EditModes.EditModeAdd)
                    SetNextDocID(Convert.ToInt32(instance.CompanyID),
                        Convert.ToInt32(instance.DocTypeID),
                        Convert.ToInt32(instance.DocID) + 1);

            }
            catch (Exception)
            {
                if (localTransaction)
                    _dbHandler.RollbackTransaction();
                // The entry mode is restored, but a DocID assigned above stays on the instance.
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
                ComposeFullTableName(null, "ralraTro", "Doc");
            return Select(cmd, where, sort);
        }

        public DataTable DocTypes()
        {
            string cmd = "SELECT * FROM " +
                ComposeFullTableName(null, "ralraTro", "DocType");
            // Returns every document type, unfiltered, ordered by DocTypeID.
            return Select(cmd, null, "order by [DocTypeID]");
        }

    }
}
