/*
 * Books stock changes through stored procedures run on the shared database command, and records
 * product movements through the base class save helper. UpdateStock and UndoStockBookings each
 * reset the command, set it to a procedure call and bind their values by name before executing.
 */
using System;
using RalraTro.Utils;
using RalraTro.Cache;
using System.Data;
using System.Data.SqlClient;
namespace RalraTro.BusinessLayer
{
    public class CtlGoodsMovement : CtlBaseClass
    {
        public CtlGoodsMovement()
            : base()
        {
        }

        public CtlGoodsMovement(ref DatabaseHandler dbHandler)
            : base(ref dbHandler)
        {
        }

        public void UpdateStock(string productID,short mandatorID,int stockRoomID,float quantity)
        {
            // A zero quantity changes no stock, so no procedure call is made.
            if (quantity == 0)
                return;
            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "[ralraTro].[uspUpdateStock]";
            _dbHandler.Command.Parameters.AddWithValue("@productID", productID);
            _dbHandler.Command.Parameters.AddWithValue("@mandatorID", mandatorID);
            _dbHandler.Command.Parameters.AddWithValue("@stockRoomID", stockRoomID);
            _dbHandler.Command.Parameters.AddWithValue("@quantity", quantity);
            _dbHandler.Command.ExecuteNonQuery();
        }

        public void UndoStockBookings(short mandatorID, int docTypeID, int docID)
        {
            // Identifies the document by mandator, document type and document ID; the stored
            // procedure decides which bookings are reversed.
            _dbHandler.ClearCommand();
            _dbHandler.Command.CommandType = CommandType.StoredProcedure;
            _dbHandler.Command.CommandText = "[ralraTro].[uspUndoStockBooking]";
            _dbHandler.Command.Parameters.AddWithValue("@mandatorID", mandatorID);
            _dbHandler.Command.Parameters.AddWithValue("@docTypeID", docTypeID);
            _dbHandler.Command.Parameters.AddWithValue("@docID", docID);
            _dbHandler.Command.ExecuteNonQuery();
        }

        public void LogProductMovement(DaoProductMovement productMovement)
        {
            // Any date or stock room the caller set is overwritten: the movement is always stamped
            // with the current local time and stock room 1.
            productMovement.DateOfMovement = DateTime.Now;
            productMovement.StockRoomID = 1;
            this.SaveInstance<DaoProductMovement>(productMovement);
        }
    }
}
