/*
 * Holds one row of ralraTro.ProductMeasure, with its mapped columns set through SetPropertyValue
 * like the other data classes. It adds two unmapped properties: a translation that falls back to
 * the stored Text, and a LanguageID. ID forwards to ProductMeasureID, so both names read and write
 * the same key.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using RalraTro.Utils;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Maps to ralraTro.ProductMeasure. ITranslatable and IColumnID are served by TranslatedText and
    /// ID below.
    /// </summary>
    [DataTable("ProductMeasure", SchemaName = "ralraTro")]
    public class DaoProductMeasure : DaoBaseClass, RalraTro.Interfaces.ITranslatable, RalraTro.Interfaces.IColumnID
    {
        public DaoProductMeasure()
        {
        }

        private int _productMeasureID;
        /// <summary>
        /// The column is flagged as both identity and primary key, and the ID property below
        /// aliases it.
        /// </summary>
        [DataField("ProductMeasureID", IsIdentity=true, IsPrimaryKey=true )]
        [Browsable(true)]
        [Category("")]
        [Description("get/set")]
        public int ProductMeasureID
        {
            get { return _productMeasureID;  }
            set { SetPropertyValue("ProductMeasureID", ref _productMeasureID, value); }
        }

    	private String _text;
		[DataField("Text", MaxValue=5)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
        public String Text
		{
			get { return _text;  }
			set { SetPropertyValue("Text", ref _text, value); }
		}

    	private int? _sort;
		[DataField("Sort")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
        public int? Sort
		{
			get { return _sort;  }
			set { SetPropertyValue("Sort", ref _sort, value); }
		}

        /// <summary>
        /// _translation has no DataField attribute, so it sits outside the column mapping. The
        /// getter returns Text when the translation is null or empty: a translation of "" with Text
        /// "kg" yields "kg".
        /// </summary>
        private string _translation;
        [Browsable(false)]
        [Category("")]
        [Description("get/set")]
        public string TranslatedText
        {
            get { if (string.IsNullOrEmpty(_translation)) return Text;
                  else                                    return _translation; }
            set { _translation = value; }
        }

        #region ITranslatable Members

        /// <summary>
        /// LanguageID has no DataField attribute and stays null until assigned.
        /// </summary>
        [Browsable(false)]
        public int? LanguageID { get; set; }

        public int ID
        {
            // The setter goes through ProductMeasureID, so writing ID reaches SetPropertyValue
            // just as setting ProductMeasureID directly does.
            get { return ProductMeasureID; }
            set { ProductMeasureID = value; }
        }

        #endregion
    }
}
