/*
 * Holds one address type row: an integer key and a Text column, both written through the base
 * class's SetPropertyValue, plus a per-instance LanguageID used to pick a translated text.
 * TranslatedText reads a local override first, then the Records cache, then Text, and ID exposes
 * the key under the IColumnID name.
 */
using System.Data.SqlTypes;
using System.Data;
using RalraTro.Utils;
using RalraTro.Interfaces;

namespace RalraTro.BusinessLayer {
    /// <summary>
    /// Description for DaoAddressType.
    /// </summary>
    [DataTable("AddressType", SchemaName = "ralraTro")]
    public class DaoAddressType : DaoBaseClass, ITranslatable, IColumnID {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DaoAddressType() {
        }

        // ******************************************************
        #region Fields

        // Primary Key (being a parent table)
        private int _addressTypeID;
        private string _text;

        #endregion

        // ******************************************************
        #region Properties

        /// <summary>
        /// Primary key: .AddressTypeID.
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("AddressTypeID",IsPrimaryKey=true)]
        public int AddressTypeID {
            set { SetPropertyValue("AddressTypeID", ref this._addressTypeID, value); }
            get { return this._addressTypeID; }
        }
        /// <summary>
        /// .
        /// </summary>
        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("get/set")]
        [System.ComponentModel.Browsable(true)]
        [DataField("Text", MinValue=0,MaxValue=128)]
        public string Text {
            set { SetPropertyValue("Text", ref this._text, value); }
            get { return this._text; }
        }

        /// <summary>
        /// Not a mapped column; it holds only an in-memory override and stays null until
        /// TranslatedText is assigned.
        /// </summary>
        private string _translation;
        /// <summary>
        /// A text set here wins; else the address type text in LanguageID, else Text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string TranslatedText {
            set { this._translation = value; }
            get {
                // IsNullOrEmpty makes an assigned empty string count as no override, so setting ""
                // brings back the cached or plain text.
                if (!string.IsNullOrEmpty(this._translation)) return this._translation;
                // Once LanguageID has a value, whatever the cache returns is passed back as is,
                // and Text is not consulted.
                if (this.LanguageID.HasValue) return RalraTro.Cache.Records.GetAddressTypeText(this.AddressTypeID, this.LanguageID.Value);
                return this.Text;
            }
        }

        /// <summary>
        /// No DataField attribute, so unlike the key and Text it is not one of the mapped columns;
        /// it starts null, which makes TranslatedText fall back to Text.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int? LanguageID { get; set; }

        /// <summary>
        /// ID reads and writes AddressTypeID for IColumnID.
        /// </summary>
        public int ID {
            // Writing ID goes through the AddressTypeID setter, so it takes the same
            // SetPropertyValue path as a direct key assignment.
            set { this.AddressTypeID = value; }
            get { return this.AddressTypeID; }
        }
        #endregion
    }
}
