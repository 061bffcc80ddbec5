using System;
using System.Collections.Generic;
using System.Data;
using RalraTro.Utils;
using RalraTro.Cache;
using System.Linq;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Controlling class for the DaoDoc objects
    /// </summary>
    /// <remarks>Apr 11, 2011</remarks>
    public class CtlDoc : CtlBaseClass
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the CtlDoc class
        /// </summary>
        public CtlDoc()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CtlDoc class
        /// </summary>
        /// <remarks>With this constructor a external database handler can be passed. 
        /// This is useful when we want a entire server session in one transaction.</remarks>
        public CtlDoc(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        { }

        #endregion

        /// <summary>
        /// Deletes a instance
        /// </summary>
        /// <remarks>Apr 11, 2011</remarks>
        public void DeleteInstance(Int16 mandatorID, Int32 docTypeId, Int32 docID)
        {
            DaoDoc item = GetInstance(mandatorID, docTypeId, docID, true);
            // Stock booked for the document (see MarkAsPrinted) is given back first.
            using (CtlGoodsMovement ctl = new CtlGoodsMovement(ref _dbHandler))
            {
                ctl.UndoStockBookings(mandatorID, docTypeId, docID);
            }
            DeleteInstance(item);
        }

        /// <summary>
        /// Returns a new instance of DaoDoc
        /// </summary>
        /// <remarks>Apr 11, 2011</remarks>
        public DaoDoc GetNewInstance()
        {
            return GetNewInstance<DaoDoc>();
        }
        /// <summary>
        /// Returns a instance by its primary key
        /// </summary>
        /// <remarks>Apr 11, 2011</remarks>
        public DaoDoc GetInstance(Int16 mandatorID, Int32 docTypeId, Int32 docID, Boolean throwExceptionIfNotFound)
        {
            // The key values are numeric, so the filter reads like "[MandatorID]=1 and
            // [DocTypeID]=3 and [DocID]=42".
            String sqlWhere = "[MandatorID]=" + mandatorID + " and [DocTypeID]=" + docTypeId + " and [DocID]=" + docID;
            DaoDoc item = GetInstance<DaoDoc>(sqlWhere, throwExceptionIfNotFound);
            // Items are loaded only when the header was found. With throwExceptionIfNotFound
            // false, a missing document returns null without items.
            if (item != null)
            {
                item.Items = GetItemList(mandatorID, docTypeId, docID);
            }
            return item;
        }

        /// <summary>
        /// Return item list
        /// </summary>
        /// <param name="mandatorID"></param>
        /// <param name="docTypeId"></param>
        /// <param name="docID"></param>
        /// <returns></returns>
        public List<DaoDocItem> GetItemList(Int16 mandatorID, Int32 docTypeId, Int32 docID)
        {
            String sqlWhere = "[MandatorID]=" + mandatorID + " and [DocTypeID]=" + docTypeId + " and [DocID]=" + docID;
            // Items come back ordered by Line, which SaveInstance renumbers from 1 on every save.
            return GetInstanceList<DaoDocItem>(sqlWhere, "[Line] asc", EmptyInstancePosition.None);
        }

        /// <summary>
        /// Returns a list of DaoDoc objects
        /// </summary>
        /// <param name="sqlWhere">Optional filter statement (ommit the where-keyword, prefix names by "fieldname.". Can be null.</param>
        /// <param name="sqlOrderBy">Optional ORDER BY statement (field names should be prefixed by "fieldname.", ommit the ORDER BY-keyword. Can be null</param>
        /// <remarks>Apr 11, 2011</remarks>
        public List<DaoDoc> GetInstanceList(String sqlWhere, String sqlOrderBy)
        {
            return GetInstanceList<DaoDoc>(sqlWhere, sqlOrderBy);
        }

        /// <summary>
        /// Saves a instance (inserts the instance if it is a new, or updates it)
        /// </summary>
        /// <remarks>Apr 11, 2011</remarks>
        public void SaveInstance(DaoDoc instance)
        {
            // The mode at entry is kept so the catch block can restore it, and so the counter is
            // advanced, inside the transaction, after a new document was saved.
            EditModes editMode = instance.EditMode;
            Boolean transactionStartet = false;

            try
            {
                // Only a transaction opened here is committed, rolled back or cleared here. When
                // the caller passed a handler that already holds one, the caller owns it.
                if (base.DataAccess.Transaction == null)
                {
                    base.DataAccess.BeginTransaction();
                    transactionStartet = true;
                }

                // Handle DocId
                if (instance.EditMode == EditModes.EditModeAdd) instance.DocID = GetNextDocID(instance.MandatorID, instance.DocTypeID);

                // Handle stockupdate (store original value and then reset, so the item is saved)
                Boolean stockUpdated = instance.StockUpdated;
                // After this save the header counts as not booked, so a later MarkAsPrinted books
                // stock again for the saved lines.
                instance.StockUpdated = false;
                // Save doc
                base.SaveInstance<DaoDoc>(instance);

                // Save items. Delete all and rsave them, so we do not have to consider changes, additions or deletions
                if (instance.Items != null)
                {
                    // A null Items list leaves the stored lines untouched. An empty list deletes
                    // them all.
                    DeleteAllItems(instance);
                    Int32 counter = 0;
                    foreach (DaoDocItem item in instance.Items)
                    {
                        // Each line is inserted as new under this header's key, even if it was
                        // loaded from another document.
                        item.EditMode = EditModes.EditModeAdd;
                        item.MandatorID = instance.MandatorID;
                        item.DocTypeID = instance.DocTypeID;
                        item.DocID = instance.DocID;
                        counter++;
                        item.Line = counter;
                        base.SaveInstance<DaoDocItem>(item);
                    }
                }

                // Handle stockupdate: already done -> revert
                if (stockUpdated)
                {
                    using (CtlGoodsMovement ctl = new CtlGoodsMovement(ref _dbHandler))
                    {
                        // The shared handler is passed, so undoing the bookings is part of the
                        // same transaction as the header and item saves.
                        ctl.UndoStockBookings(instance.MandatorID, instance.DocTypeID, instance.DocID);
                    }
                }

                // Wenn das Dokument neu gespeichert wurde: Id nachtragen
                if (editMode == EditModes.EditModeAdd) SetNextDocID(instance.MandatorID, instance.DocTypeID, instance.DocID + 1);

                if (transactionStartet) base.DataAccess.CommitTransaction();
            }
            catch (Exception)
            {
                if (transactionStartet) base.DataAccess.RollbackTransaction();
                // Restores the mode captured at entry, so a retry runs with the same mode as this
                // attempt.
                instance.EditMode = editMode;
                throw;
            }
            finally
            {
                if (transactionStartet) base.DataAccess.ClearTransaction();
            }
        }

        #region Methods

        private void DeleteAllItems(DaoDoc instance)
        {
            // Applies the header's SqlWhere to the item table. This relies on items carrying the
            // header's key columns, which SaveInstance stamps onto every line.
            String sql = "delete " + Reflection.GetTablenameWithDatabaseSchema<DaoDocItem>() + " " + instance.SqlWhere;
            _dbHandler.ExecNonQuery(sql);
        }
        #endregion

        #region Doc ID Handling

        /// <summary>
        /// Returns the first number at or above the stored counter that no document of this
        /// mandator and type uses yet. A missing counter row is created with 1. For example,
        /// counter 5 with documents 5 and 6 present gives 7.
        /// </summary>
        private Int32 GetNextDocID(Int16 mandatorID, Int32 docTypeID)
        {
            String sqlWhere = "[MandatorID]=" + mandatorID + " and [DocTypeID]=" + docTypeID;
            DaoDocID docIDInst = GetInstance<DaoDocID>(sqlWhere, false);
            if (docIDInst == null)
            {
                docIDInst = GetNewInstance<DaoDocID>();
                docIDInst.MandatorID = mandatorID;
                docIDInst.DocTypeID = docTypeID;
                docIDInst.NextDocID = 1;
                base.SaveInstance<DaoDocID>(docIDInst);
            }
            Int32 nextDocID = Convert.ToInt32(docIDInst.NextDocID);
            while (InstanceExists(mandatorID, docTypeID, nextDocID))
            {
                nextDocID++;
            }          
            return nextDocID;
        }
        private void SetNextDocID(Int16 mandatorID, Int32 docTypeID, Int32 nextDocID)
        {
            String sqlWhere = "[MandatorID]=" + mandatorID + " and [DocTypeID]=" + docTypeID;
            // Passing true throws if the counter row is gone. GetNextDocID creates it before any
            // new document is numbered.
            DaoDocID docIDInst = GetInstance<DaoDocID>(sqlWhere, true);
            if (docIDInst != null)
            {
                docIDInst.NextDocID = nextDocID;
                base.SaveInstance<DaoDocID>(docIDInst);
            }
        }

        private Boolean InstanceExists(Int16 mandatorID, Int32 docTypeId, Int32 docID)
        {
            String sql = "select count(*) from " + Reflection.GetTablenameWithDatabaseSchema(typeof(DaoDoc)) + " where [MandatorID]=" + mandatorID + " and [DocTypeID]=" + docTypeId + " and [DocID]=" + docID;
            Int32 count = DataConversion.CInt(_dbHandler.ExecScalar(sql));
            // Any nonzero count means the number is taken.
            return (count == 0 ? false : true);
        }
        #endregion

        #region Printout

        /// <summary>
        /// Books stock and logs movements only while StockUpdated is false. The print counter is
        /// raised on every call. The flags are set on the instance and written to its row in the
        /// same transaction (only those three columns).
        /// </summary>
        public void MarkAsPrinted(DaoDoc instance)
        {
            Boolean transactionStartet = false;

            try
            {
                if (_dbHandler.Transaction == null)
                {
                    _dbHandler.BeginTransaction();
                    transactionStartet = true;
                }
                if (!instance.StockUpdated && instance.Items != null)
                {
                    using (CtlGoodsMovement ctl = new CtlGoodsMovement(ref _dbHandler))
                    {
                        // Only lines with PosType "P" move stock. Other position types are neither
                        // booked nor logged.
                        foreach (DaoDocItem item in instance.Items.Where(i => i.PosType == "P"))
                        {
                            // Update stock
                            ctl.UpdateStock(item.ProductID, item.MandatorID, 1, DataConversion.CSingle(item.Quantity));
                            // Log activity
                            DaoProductMovement product = new DaoProductMovement();
                            product.AdditionalRebat = instance.AdditionalRebat;
                            product.BusinessPartnerID = instance.BusinessPartnerID;
                            product.DescriptionLine1 = item.DescriptionLine1;
                            product.DescriptionLine2 = item.DescriptionLine2;
                            product.DocID = instance.DocID;
                            product.DocTypeID = instance.DocTypeID;
                            product.IsPurchase = false;
                            product.MandatorID = instance.MandatorID;
                            product.Measure = item.Measure;
                            product.OrganizationalUnitID = instance.OrganizationalUnitID;
                            product.PiecePrice = item.PiecePrice;
                            product.PlusMinusPercent = item.PlusMinusPercent;
                            product.PriceUnit = item.PriceUnit;
                            product.ProductID = item.ProductID;
                            product.Quantity = item.Quantity;

                            ctl.LogProductMovement(product);
                        }
                    }
                }

                // Set even when Items is null, so a later call skips booking for this document
                // until SaveInstance clears the flag.
                instance.StockUpdated = true;
                instance.PrintoutOk = true;
                instance.PrintCounter = DataConversion.CInt(instance.PrintCounter) + 1;
                WriteValues(instance, new string[] { "StockUpdated", "PrintoutOk", "PrintCounter" },
                    new object[] { instance.StockUpdated, instance.PrintoutOk, instance.PrintCounter });

                if (transactionStartet) _dbHandler.CommitTransaction();
            }
            catch (Exception)
            {
                if (transactionStartet) _dbHandler.RollbackTransaction();
                throw;
            }
            finally
            {
                if (transactionStartet) _dbHandler.ClearTransaction();
            }
        }
        #endregion
    }
}
