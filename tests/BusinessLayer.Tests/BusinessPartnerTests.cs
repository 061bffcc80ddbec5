/*
 * Runs CtlBusinessPartner against the database. Each test first saves a partner with a fresh key
 * through SavedPartner, then reads it back, updates it and deletes it, or links, lists, edits and
 * deletes its addresses. One test opens a transaction on a DatabaseHandler it passes to the
 * controller by ref, rolls it back, and checks through a second controller that nothing stayed.
 * The last test compares the controller's address-type list for language 2 with the cached list
 * after DaoUtils.SetLanguage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RalraTro;
using RalraTro.BusinessLayer;
using Xunit;

namespace BusinessLayer.Tests
{
    /// <summary>Business partners and their addresses through CtlBusinessPartner.</summary>
    public class BusinessPartnerTests
    {
        /// <summary>
        /// Saves a client partner whose key is "BP" plus GUID hex, cut to 20 characters, so each
        /// call gets a fresh key. Every partner made here shares the matchcode TESTPARTNER, which
        /// the view query below filters on.
        /// </summary>
        private static DaoBusinessPartner SavedPartner(CtlBusinessPartner ctl)
        {
            DaoBusinessPartner bp = ctl.GetNewInstance();
            bp.BusinessPartnerID = Db.UniqueKey("BP", 20);
            bp.Matchcode = "TESTPARTNER";
            bp.IsClient = true;
            bp.PaymentDays = 30;
            ctl.SaveInstance(bp);
            return bp;
        }

        [Fact]
        public void PartnerIsSavedReadUpdatedAndSoftDeleted()
        {
            CtlBusinessPartner ctl = new CtlBusinessPartner();
            DaoBusinessPartner bp = SavedPartner(ctl);

            DaoBusinessPartner read = ctl.GetInstance(bp.BusinessPartnerID, true);
            Assert.Equal("TESTPARTNER", read.Matchcode);
            Assert.True(read.IsClient);
            // PaymentDays is a nullable short, so the expected 30 is cast to short? for
            // Assert.Equal to compare like types.
            Assert.Equal((short?)30, read.PaymentDays);

            read.Homepage = "www.example.org";
            ctl.SaveInstance(read);
            Assert.Equal("www.example.org", ctl.GetInstance(bp.BusinessPartnerID, true).Homepage);

            ctl.DeleteInstance(bp.BusinessPartnerID);
            // Delete is soft: the partner still reads back, now with DateDeleted set. Deleting a
            // key that was never saved throws AException.
            Assert.NotNull(ctl.GetInstance(bp.BusinessPartnerID, true).DateDeleted);
            Assert.Throws<AException>(() => ctl.DeleteInstance(Db.UniqueKey("NONE", 20)));
        }

        [Fact]
        public void AddressesAreLinkedListedSavedAndDeleted()
        {
            CtlBusinessPartner ctl = new CtlBusinessPartner();
            DaoBusinessPartner bp = SavedPartner(ctl);

            DaoAddress address = ctl.GetNewAddressInstance();
            address.Name1 = "Example Ltd";
            address.City = "Springfield";
            ctl.LinkAddress(bp.BusinessPartnerID, address);
            // LinkAddress writes the new AddressID into the passed instance, and later lookups
            // rely on it.
            Assert.True(address.AddressID > 0);
            // Linking the same address again must not add a second link, which the Single
            // assertion below checks.
            ctl.LinkAddress(bp.BusinessPartnerID, address);

            List<DaoAddress> list = ctl.GetAddressList(bp.BusinessPartnerID, EmptyInstancePosition.None);
            Assert.Single(list);
            Assert.Equal("Springfield", list[0].City);

            list[0].City = "Shelbyville";
            ctl.SaveAddress(list[0]);
            Assert.Equal("Shelbyville", ctl.GetAddressInstance(address.AddressID, false).City);

            // The address picker's view shows it.
            DataTable view = new DirectAccess().Query("select * from [ralraTro].[viwAddressList]", "[Matchcode]='TESTPARTNER'", "order by [Matchcode]");
            // Other runs leave partners with the same matchcode, so the view may hold several
            // rows. Contains looks for this address's ID, read from the view as an int.
            Assert.Contains(view.Rows.Cast<DataRow>(), r => (int)r["AddressID"] == address.AddressID);

            ctl.DeleteAddress(list[0]);
            Assert.Empty(ctl.GetAddressList(bp.BusinessPartnerID, EmptyInstancePosition.None));
            // The deleted address drops out of GetAddressList but still reads back by ID, with
            // DateDeleted set.
            Assert.NotNull(ctl.GetAddressInstance(address.AddressID, false).DateDeleted);
        }

        [Fact]
        public void LinkAddressJoinsTheCallersTransaction()
        {
            CtlBusinessPartner plain = new CtlBusinessPartner();
            DaoBusinessPartner bp = SavedPartner(plain);

            DatabaseHandler db = new DatabaseHandler();
            // Passed by ref, the handler is shared, so LinkAddress runs inside the transaction the
            // test begins on it.
            CtlBusinessPartner ctl = new CtlBusinessPartner(ref db);
            DaoAddress address = ctl.GetNewAddressInstance();
            address.Name1 = "Rolled back";
            db.BeginTransaction();
            try
            {
                ctl.LinkAddress(bp.BusinessPartnerID, address);
                Assert.NotNull(db.Transaction);
            }
            finally
            {
                db.RollbackTransaction();
                db.ClearTransaction();
            }

            // The separate plain controller checks that neither the link nor the address outlived
            // the rollback. AddressID was assigned inside the transaction, and GetAddressInstance
            // with true is expected to give null for it.
            Assert.Empty(plain.GetAddressList(bp.BusinessPartnerID, EmptyInstancePosition.None));
            Assert.Null(plain.GetAddressInstance(address.AddressID, true));
        }

        [Fact]
        public void AddressTypesComeInTheAskedLanguage()
        {
            List<DaoAddressType> types = new CtlBusinessPartner().GetAddressTypeList(2);
            // Address type 1 comes back with its Text already in language 2.
            Assert.Contains(types, t => t.AddressTypeID == 1 && t.Text == "Rechnungsadresse");

            // The services' way: the cached list, its language set on each entry.
            List<DaoAddressType> cached = RalraTro.Cache.DataTableCache.Instance.GetInstanceList<DaoAddressType>();
            // Cached entries expose ID and TranslatedText. SetLanguage fills TranslatedText for
            // language 2 on each entry.
            DaoUtils.SetLanguage(cached, 2);
            Assert.Contains(cached, t => t.ID == 2 && t.TranslatedText == "Lieferadresse");
        }
    }
}
