/*
 * Event data naming a selected business partner by ID, with an address ID and a delete flag, each
 * held in a plain get/set property over a private field.
 */
using System;

namespace RalraTro.SilverlightFrontend.ExtensionControl
{
    public class BusinessPartnerSelectedArgs : EventArgs
    {
        string _BusinessPartnerID;
        string _AddressID;
        bool _isDeleted;

        public string BusinessPartnerID { get { return _BusinessPartnerID; } set { _BusinessPartnerID = value; } }
        public string AddressID { get { return _AddressID; } set { _AddressID = value; } }
        /// <summary>
        /// Delete reads and writes the _isDeleted field.
        /// </summary>
        public bool Delete { get { return _isDeleted; } set { _isDeleted = value; } }
    }
}
