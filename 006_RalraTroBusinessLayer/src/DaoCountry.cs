/*
 * Maps one row of the Localization.Country table to an object whose properties carry
 * column-mapping, serialization and validation attributes, and whose setters route through the
 * base class's SetPropertyValue. It also implements ITranslatable, IColumnID and
 * IConnectionString: ID and IDMappingName expose the primary key generically, TranslatedText holds
 * a per-language label that falls back to Text, and LanguageID and ConnectionString are plain
 * properties with no mapped column.
 */
using System.ComponentModel.DataAnnotations;

using System.Runtime.Serialization;
using System.ComponentModel;
using GartaVo.Interface;

using GartaVo;

namespace RalraTro.BusinessLayer
{
    [DataContract]
    [GartaVo.DataTable("Country", SchemaName="Localization")]
    public class DaoCountry : GartaVo.DaoBaseClass, ITranslatable, IColumnID, IConnectionString
    {
        /// <summary>
        /// These backing fields are written only through SetPropertyValue in the property setters
        /// below.
        /// </summary>
        private int _countryID;
        private string _countryCode;
        private string _text;
        private bool? _isMemberOfEU;
        private int? _sort;



        public DaoCountry()
        {

        }



        /// <summary>
        /// The only property in this class marked IsIdentity and IsPrimaryKey.
        /// </summary>
        [System.ComponentModel.Description("get/set")]
                [System.ComponentModel.DataAnnotations.Key]
        [DataMember]
        [MappingField("CountryID", IsIdentity = true, IsPrimaryKey = true)]
        [Category("")]
        [Browsable(true)]
        public int CountryID
        {
            get
            {
                return _countryID;
            }
            set
            {
                SetPropertyValue("CountryID", ref this._countryID, value);
            }
        }

        /// <summary>
        /// Up to three characters; MinimumLength 0 lets an empty code pass length validation.
        /// </summary>
        [System.ComponentModel.Description("get/set")]
                [DataMember]
        [MappingField("CountryCode")]
        [Category("")]
        [Browsable(true)]
        [StringLength(3, MinimumLength = 0)]
        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
            set
            {
                SetPropertyValue("CountryCode", ref this._countryCode, value);
            }
        }

        /// <summary>
        /// Must be 1 to 128 characters long, and serves as the fallback for TranslatedText.
        /// </summary>
        [System.ComponentModel.Description("get/set")]
                [DataMember]
        [MappingField("Text")]
        [Category("")]
        [Browsable(true)]
        [StringLength(128, MinimumLength = 1)]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                SetPropertyValue("Text", ref this._text, value);
            }
        }

        [System.ComponentModel.Description("get/set")]
                [DataMember]
        [MappingField("IsMemberOfEU")]
        [Category("")]
        [Browsable(true)]
        public bool? IsMemberOfEU
        {
            get
            {
                return _isMemberOfEU;
            }
            set
            {
                SetPropertyValue("IsMemberOfEU", ref this._isMemberOfEU, value);
            }
        }

        [System.ComponentModel.Description("get/set")]
                [DataMember]
        [MappingField("Sort")]
        [Category("")]
        [Browsable(true)]
        public int? Sort
        {
            get
            {
                return _sort;
            }
            set
            {
                SetPropertyValue("Sort", ref this._sort, value);
            }
        }


        /// <summary>
        /// IColumnID view of CountryID: reading and writing ID both go through the CountryID
        /// property, so its setter logic still runs.
        /// </summary>
        public int ID
        {
            get
            {
                return CountryID;
            }
            set
            {
                CountryID = value;
            }
        }

        public string IDMappingName
        {
            get
            {
                return this.PrimaryKeyInfo.MappedColumnName;
            }
        }

        private string _TranslatedText;
        [Category("")]
        [System.ComponentModel.Description("get")]
        [Browsable(false)]
        [DataMember]
        public string TranslatedText
        {
            get
            {
                // A null or empty translation yields Text, so with _TranslatedText "" and Text
                // "Austria" the getter returns "Austria".
                return string.IsNullOrEmpty(_TranslatedText) ? Text : _TranslatedText;
            }
            set
            {
                _TranslatedText = value;
            }
        }


        /// <summary>
        /// LanguageID and ConnectionString carry no MappingField attribute, unlike the mapped
        /// columns above.
        /// </summary>
        [DataMember]
        public int? LanguageID { get; set; }
        public string ConnectionString { set; get; }

    }
}
