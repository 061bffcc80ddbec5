/*
 * Tests for CtlDoc that run against the database. Saving numbers each invoice from a per-mandator,
 * per-type counter and keeps its items. The first print books stock once and records one movement.
 * Deleting returns the stock and sets DateDeleted. Printing inside a caller's transaction is
 * undone by its rollback. NewInvoice builds a two-line invoice, and Stock and Movements read the
 * stock and movement tables directly through Db.Scalar. The stock row for Product is shared, so
 * the tests compare against a value read before acting rather than a fixed amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalraTro;
using RalraTro.BusinessLayer;
using RalraTro.Utils;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>Documents through CtlDoc, with stock booked through CtlGoodsMovement.</summary>
    public class DocTests
    {
        private const short Mandator = 1;
        private const int InvoiceType = 4;
        private const string Product = "P-0001";

        private static DaoDoc NewInvoice(CtlDoc ctl)
        {
            DaoDoc doc = ctl.GetNewInstance();
            doc.MandatorID = Mandator;
            doc.DocTypeID = InvoiceType;
            doc.DocDate = DateTime.Today;
            doc.Subject = "Test invoice";
            // A title line first, so the product becomes the second item; its quantity of 2 is the
            // amount the stock asserts expect printing to book.
            doc.Items.Add(new DaoDocItem { PosType = DaoDocItem.POS_TYPE_TITLE, DescriptionLine1 = "Goods" });
            doc.Items.Add(new DaoDocItem { PosType = DaoDocItem.POS_TYPE_PRODUCT, ProductID = Product, Quantity = 2f, PiecePrice = 10m });
            return doc;
        }

        private static float Stock()
        {
            // Reads only stock room 1, so the stock asserts assume printing books into that room.
            return DataConversion.CSingle(Db.Scalar("select [Quantity] from [ralraTro].[ProductStock] where [ProductID]=@p0 and [MandatorID]=@p1 and [StockRoomID]=1", Product, Mandator));
        }

        private static int Movements(int docID)
        {
            return DataConversion.CInt(Db.Scalar("select count(*) from [ralraTro].[ProductMovement] where [MandatorID]=@p0 and [DocTypeID]=@p1 and [DocID]=@p2", Mandator, InvoiceType, docID));
        }

        [Fact]
        public void NewDocumentIsNumberedAndSavedWithItems()
        {
            CtlDoc ctl = new CtlDoc();
            DaoDoc first = NewInvoice(ctl);
            ctl.SaveInstance(first);
            DaoDoc second = NewInvoice(ctl);
            ctl.SaveInstance(second);

            Assert.True(first.DocID > 0);
            Assert.True(second.DocID > first.DocID);
            // The counter holds the next number to issue, one past the last saved invoice.
            Assert.Equal(second.DocID + 1, DataConversion.CInt(Db.Scalar("select [NextDocID] from [ralraTro].[DocID] where [MandatorID]=@p0 and [DocTypeID]=@p1", Mandator, InvoiceType)));

            DaoDoc read = ctl.GetInstance(Mandator, InvoiceType, second.DocID, true);
            Assert.Equal("Test invoice", read.Subject);
            // Items are read back with Line numbered 1 and 2 in the order they were added.
            Assert.Equal(new[] { 1, 2 }, read.Items.Select(i => i.Line).ToArray());
            Assert.Equal(Product, read.Items[1].ProductID);
            Assert.Equal(2f, read.Items[1].Quantity);
            Assert.Equal(10m, read.Items[1].PiecePrice);
            // An unknown DocID gives null rather than throwing.
            Assert.Null(ctl.GetInstance(Mandator, InvoiceType, -1, false));
        }

        [Fact]
        public void PrintingBooksStockAndDeletingGivesItBack()
        {
            CtlDoc ctl = new CtlDoc();
            DaoDoc doc = NewInvoice(ctl);
            ctl.SaveInstance(doc);
            float before = Stock();

            // The first print books the product line: stock falls by 2 and one movement row is
            // written.
            ctl.MarkAsPrinted(doc);
            Assert.True(doc.StockUpdated);
            Assert.Equal(1, doc.PrintCounter);
            Assert.Equal(before - 2f, Stock());
            Assert.Equal(1, Movements(doc.DocID));

            // Re-read, the document stays printed: printing it again books nothing and counts on.
            DaoDoc read = ctl.GetInstance(Mandator, InvoiceType, doc.DocID, true);
            Assert.True(read.StockUpdated && read.PrintoutOk);
            Assert.Equal(1, read.PrintCounter);
            // The re-read document is already StockUpdated, so this print only raises
            // PrintCounter; stock stays at before - 2.
            ctl.MarkAsPrinted(read);
            Assert.Equal(before - 2f, Stock());
            Assert.Equal(2, ctl.GetInstance(Mandator, InvoiceType, doc.DocID, true).PrintCounter);

            // Deleting reverses the booking and removes the movements, but the row stays with
            // DateDeleted set.
            ctl.DeleteInstance(Mandator, InvoiceType, doc.DocID);
            Assert.Equal(before, Stock());
            Assert.Equal(0, Movements(doc.DocID));
            Assert.NotNull(ctl.GetInstance(Mandator, InvoiceType, doc.DocID, true).DateDeleted);
            // Deleting a document that does not exist throws AException instead of doing nothing.
            Assert.Throws<AException>(() => ctl.DeleteInstance(Mandator, InvoiceType, -1));
        }

        [Fact]
        public void PrintingInTheCallersTransactionIsRolledBackWithIt()
        {
            DaoDoc doc;
            // The invoice is saved with its own controller, so the save is committed and only the
            // printing takes part in the later transaction.
            using (CtlDoc plain = new CtlDoc())
            {
                doc = NewInvoice(plain);
                plain.SaveInstance(doc);
            }
            float before = Stock();

            DatabaseHandler db = new DatabaseHandler();
            // The controller shares this handler, so its writes join the transaction begun next.
            CtlDoc ctl = new CtlDoc(ref db);
            db.BeginTransaction();
            try
            {
                ctl.MarkAsPrinted(doc);
            }
            finally
            {
                db.RollbackTransaction();
                db.ClearTransaction();
            }

            Assert.Equal(before, Stock());
            Assert.Equal(0, Movements(doc.DocID));
            // A document that was never printed reads back with a null PrintCounter, not 0.
            Assert.Null(new CtlDoc().GetInstance(Mandator, InvoiceType, doc.DocID, true).PrintCounter);
        }

        [Fact]
        public void ItemNumbersRestartUnderEachTitle()
        {
            DaoDoc doc = new DaoDoc();
            foreach (string posType in new[] { "P", "T", "P", "P", "T", "P", "X" })
                doc.Items.Add(new DaoDocItem { PosType = posType });

            doc.ReNumberItems();

            // Trace: the leading "P" has no title yet and gets "1."; the first "T" gets "1."; the
            // next two "P" get "1.1." and "1.2."; the second "T" gets "2." and restarts the count,
            // so its "P" gets "2.1."; "X" gets an empty number.
            Assert.Equal(new[] { "1.", "1.", "1.1.", "1.2.", "2.", "2.1.", "" }, doc.Items.Select(i => i.PosNr).ToArray());

            // The schema-driven Doc numbers its "A" lines under each "T" line the same way.
            Doc record = new Doc();
            foreach (string posType in new[] { "T", "A", "A", "T", "A" })
                record.Items.Add(new DocItem { PosType = posType });
            record.ReNumberItems();
            Assert.Equal(new object[] { "1.", "1.1.", "1.2.", "2.", "2.1." }, record.Items.Select(i => i.PosNr).ToArray());
        }
    }
}
