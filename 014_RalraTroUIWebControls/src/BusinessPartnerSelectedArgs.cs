using System;

namespace RalraTro.UI.Web.Controls
{
    /// <summary>
    /// An Arguments class for a BusinessPartnerSelected event on a BusinessPartner "Controls" class
    /// </summary>
	public class BusinessPartnerSelectedArgs : EventArgs
	{
        /// <summary>
        /// Both IDs stay null until set, unlike DocID's default of 0, so handlers must allow for a
        /// null partner or address.
        /// </summary>
        private string sBusinessPartnerID;
        private string sAddressID;
        /// <summary>
        /// One flag serves partner and address alike.
        /// </summary>
        private bool bDelete = false;

		/// <summary>
		/// Returns BP ID being selected or being passed in. Default: None
		/// </summary>
        public string BusinessPartnerID
        {
            get { return sBusinessPartnerID; }
            set { sBusinessPartnerID = value; }
        }
		/// <summary>
		/// Returns Address ID being selected or being passed in. Default: None
		/// </summary>
        public string AddressID
        {
            get { return sAddressID; }
            set { sAddressID = value; }
        }

		/// <summary>
		/// Returns Status on deleting: True = Delete Bypartner/Address, False (Default) = Normal View
		/// </summary>
        public bool Delete
        {
            get { return bDelete; }
            set { bDelete = value; }
        }
	}
}
