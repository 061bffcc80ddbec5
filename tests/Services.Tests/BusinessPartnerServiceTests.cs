/*
 * Exercises the business-partner service through its generated asynchronous client. Each request
 * goes through Proxy.Call, which attaches a handler to the Completed event, starts the call and
 * blocks until the answer arrives. Rows are created either over the service (GetNew, then Save) or
 * directly through the business layer's CtlBusinessPartner, and are then read back over the
 * service to check what was stored. Keys come from Proxy.UniqueKey, so each test finds only the
 * rows it created. The service reports failure through ReturnCode and ReturnMessage, which the
 * helpers show as the assertion message.
 */
using System.Linq;
using RalraTro.BusinessLayer;
using RalraTro.SilverlightFrontend.SvcBusinessPartner;
using Xunit;
using DaoBusinessPartner = RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoBusinessPartner;
using DaoAddress = RalraTro.SilverlightFrontend.SvcBusinessPartner.DaoAddress;

namespace Services.Tests
{
    /// <summary>Business partners, addresses and the partner list through SvcBusinessPartner.</summary>
    public class BusinessPartnerServiceTests
    {
        /// <summary>
        /// Hands back the whole output through the out parameter without checking ReturnCode, so a
        /// caller can inspect a failed lookup. For a missing partner, DaoBusinessPartner is null.
        /// </summary>
        private static DaoBusinessPartner GetPartner(SvcBusinessPartnerClient client, string businessPartnerID, out GetBusinessPartnerInstanceOutput output)
        {
            // The handler is attached before the asynchronous call starts, so a fast completion
            // cannot be missed. Result throws if the call itself failed rather than answering.
            output = Proxy.Call<GetBusinessPartnerInstanceCompletedEventArgs>(h => client.GetBusinessPartnerInstanceCompleted += h,
                () => client.GetBusinessPartnerInstanceAsync(new GetBusinessPartnerInstanceInput { BusinessPartnerID = businessPartnerID })).Result;
            return output.DaoBusinessPartner;
        }

        /// <summary>
        /// Fails the test with the service's own message whenever the save answers a non-zero
        /// return code.
        /// </summary>
        private static void SavePartner(SvcBusinessPartnerClient client, DaoBusinessPartner partner)
        {
            SaveBusinessPartnerOutput output = Proxy.Call<SaveBusinessPartnerCompletedEventArgs>(h => client.SaveBusinessPartnerCompleted += h,
                () => client.SaveBusinessPartnerAsync(new SaveBusinessPartnerInput { DaoBusinessPartner = partner })).Result;
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
        }

        /// <summary>
        /// Unlike GetPartner, this asserts success, so it is only for addresses known to exist.
        /// </summary>
        private static DaoAddress GetAddress(SvcBusinessPartnerClient client, int addressID)
        {
            GetAddressInstanceOutput output = Proxy.Call<GetAddressInstanceCompletedEventArgs>(h => client.GetAddressInstanceCompleted += h,
                () => client.GetAddressInstanceAsync(new GetAddressInstanceInput { AddressID = addressID })).Result;
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
            return output.DaoAddress;
        }

        /// <summary>A partner with one address, written by the business layer.</summary>
        private static RalraTro.BusinessLayer.DaoAddress LinkedAddress(string businessPartnerID)
        {
            // Bypasses the service and writes a partner, plus one address linked to it, through
            // the business layer. Callers take the returned object's AddressID to read the row
            // back over the service.
            CtlBusinessPartner ctl = new CtlBusinessPartner();
            RalraTro.BusinessLayer.DaoBusinessPartner partner = ctl.GetNewInstance();
            partner.BusinessPartnerID = businessPartnerID;
            partner.Matchcode = "SERVICEPARTNER";
            ctl.SaveInstance(partner);
            RalraTro.BusinessLayer.DaoAddress address = ctl.GetNewAddressInstance();
            address.Name1 = "Service Ltd";
            address.City = "Springfield";
            // Type 2 and country 3 differ from the 1 and 1 that AddressIsReadAndSaved writes
            // later, so that test sees a real change.
            address.AddressTypeID = 2;
            address.CountryID = 3;
            address.Email = "service@example.org";
            // The stand-in locks the whole database during LinkAddress's transaction: the lookup
            // texts its save reads come from the cache, loaded here first.
            Assert.NotNull(address.AddressTypeText + address.CountryName);
            // LinkAddress takes the partner key, so the partner row is saved first.
            ctl.LinkAddress(businessPartnerID, address);
            return address;
        }

        [Fact]
        public void PartnerIsCreatedSavedAndReadBack()
        {
            SvcBusinessPartnerClient client = new SvcBusinessPartnerClient();
            // The new instance comes from the service rather than a constructor, so it carries
            // EditModeAdd, which makes the save create a row.
            GetNewBusinessPartnerInstanceOutput created = Proxy.Call<GetNewBusinessPartnerInstanceCompletedEventArgs>(h => client.GetNewBusinessPartnerInstanceCompleted += h,
                () => client.GetNewBusinessPartnerInstanceAsync(new GetNewBusinessPartnerInstanceInput())).Result;
            Assert.True(created.ReturnCode == 0, created.ReturnMessage);
            DaoBusinessPartner partner = created.DaoBusinessPartner;
            Assert.Equal(EditModes.EditModeAdd, partner.EditMode);
            // The key is capped at 20 characters, for example "SVC" followed by the first 17 hex
            // digits of a new Guid.
            partner.BusinessPartnerID = Proxy.UniqueKey("SVC", 20);
            partner.Matchcode = "NEW PARTNER";
            partner.IsSupplier = true;
            partner.IsClient = true;
            partner.Homepage = "www.example.org";
            SavePartner(client, partner);

            GetBusinessPartnerInstanceOutput output;
            // Read back, the partner comes in EditModeUpdate, so saving it again changes the
            // existing row instead of adding one.
            DaoBusinessPartner read = GetPartner(client, partner.BusinessPartnerID, out output);
            Assert.Equal("NEW PARTNER", read.Matchcode);
            Assert.True(read.IsSupplier);
            Assert.Equal(EditModes.EditModeUpdate, read.EditMode);

            // Saved again in update mode: the changed columns are written to the same row, changes to a default value too.
            read.Matchcode = "CHANGED PARTNER";
            read.IsClient = false;
            // False and null check that a column cleared to its default is written, not skipped as
            // unchanged.
            read.Homepage = null;
            SavePartner(client, read);
            read = GetPartner(client, partner.BusinessPartnerID, out output);
            Assert.Equal("CHANGED PARTNER", read.Matchcode);
            Assert.False(read.IsClient);
            Assert.Null(read.Homepage);
        }

        [Fact]
        public void MissingPartnerAnswersReturnCodeAndMessage()
        {
            GetBusinessPartnerInstanceOutput output;
            // A fresh 20-character key that no row has: "NONE" followed by 16 hex digits.
            DaoBusinessPartner read = GetPartner(new SvcBusinessPartnerClient(), Proxy.UniqueKey("NONE", 20), out output);
            Assert.Null(read);
            Assert.NotEqual(0, output.ReturnCode);
            Assert.False(string.IsNullOrEmpty(output.ReturnMessage));
            // The message must be readable text, not the bare error key ERR_RECORD_NOT_FOUND.
            Assert.DoesNotContain("ERR_RECORD_NOT_FOUND", output.ReturnMessage);
        }

        [Fact]
        public void AddressIsReadAndSaved()
        {
            SvcBusinessPartnerClient client = new SvcBusinessPartnerClient();
            // The address is written by the business layer and read by the service, so both must
            // agree on the same row.
            int addressID = LinkedAddress(Proxy.UniqueKey("SVA", 20)).AddressID;

            DaoAddress address = GetAddress(client, addressID);
            Assert.Equal("Springfield", address.City);
            address.City = "Shelbyville";
            // Every field changed here, including the Email cleared to null, must survive the save
            // and the second read.
            address.AddressTypeID = 1;
            address.CountryID = 1;
            address.Email = null;
            SaveAddressOutput saved = Proxy.Call<SaveAddressCompletedEventArgs>(h => client.SaveAddressCompleted += h,
                () => client.SaveAddressAsync(new SaveAddressInput { DaoAddress = address })).Result;
            Assert.True(saved.ReturnCode == 0, saved.ReturnMessage);
            address = GetAddress(client, addressID);
            Assert.Equal("Shelbyville", address.City);
            Assert.Equal(1, address.AddressTypeID);
            Assert.Equal(1, address.CountryID);
            Assert.Null(address.Email);
        }

        [Fact]
        public void AddressTypesComeInTheRequestedLanguage()
        {
            SvcBusinessPartnerClient client = new SvcBusinessPartnerClient();
            // The same list is fetched in languages 1 and 2. The second list's text for the first
            // entry's ID must match the cache's text for language 2.
            GetAddressTypeListOutput first = Proxy.Call<GetAddressTypeListCompletedEventArgs>(h => client.GetAddressTypeListCompleted += h,
                () => client.GetAddressTypeListAsync(new GetAddressTypeListInput { LanguageID = 1 })).Result;
            GetAddressTypeListOutput second = Proxy.Call<GetAddressTypeListCompletedEventArgs>(h => client.GetAddressTypeListCompleted += h,
                () => client.GetAddressTypeListAsync(new GetAddressTypeListInput { LanguageID = 2 })).Result;
            Assert.True(first.ReturnCode == 0, first.ReturnMessage);
            Assert.NotEmpty(first.DaoAddressType);
            Assert.Equal(RalraTro.Cache.Records.GetAddressTypeText(first.DaoAddressType[0].AddressTypeID, 2),
                second.DaoAddressType.Single(t => t.AddressTypeID == first.DaoAddressType[0].AddressTypeID).Text);
            // This compares position 0 of both lists, so it relies on both coming back in the same
            // order with different texts.
            Assert.NotEqual(first.DaoAddressType[0].Text, second.DaoAddressType[0].Text);
        }

        [Fact]
        public void PartnerListHoldsEachPartnerWithItsAddress()
        {
            string businessPartnerID = Proxy.UniqueKey("SVL", 20);
            // LinkedAddress writes the partner and its address; the list row for this partner must
            // carry that address's ID and city.
            int addressID = LinkedAddress(businessPartnerID).AddressID;
            SvcBusinessPartnerClient client = new SvcBusinessPartnerClient();
            GetBusinessPartnerListOutput output = Proxy.Call<GetBusinessPartnerListCompletedEventArgs>(h => client.GetBusinessPartnerListCompleted += h,
                () => client.GetBusinessPartnerListAsync(new GetBusinessPartnerListInput())).Result;
            Assert.True(output.ReturnCode == 0, output.ReturnMessage);
            // Single fails if the partner appears on more than one row, so a partner with one
            // address gives exactly one list row.
            RalraTro.SilverlightFrontend.SvcBusinessPartner.DtoBusinessPartnerList row = output.DtoBusinessPartnerList.Single(r => r.BusinessPartnerID == businessPartnerID);
            Assert.Equal(addressID, row.AddressID);
            Assert.Equal("Springfield", row.City);
        }
    }
}
