/*
 * Holds one row of the ralraTro.DocItem table as a mapped data object. Each column is a private
 * field behind a property whose setter passes the column name, the field by reference and the new
 * value to SetPropertyValue, inherited from DaoBaseClass. The DataTable and DataField attributes
 * carry the table, schema, column names, key flags and length bounds for whatever mapping code
 * reads them. The class runs no queries and no checks of its own. Two string constants supply the
 * position-type codes.
 */
using System;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// Maps to ralraTro.DocItem. MandatorID, DocTypeID, DocID and Line together form the primary
    /// key, so any one of them alone does not identify a row.
    /// </summary>
    [DataTable("DocItem", SchemaName = "ralraTro")]
	public class DaoDocItem : DaoBaseClass
	{
		/// <summary>
		/// Both codes are one character long, inside the 1 to 2 range declared on the PosType
		/// column. Nothing in this class requires PosType to hold one of them.
		/// </summary>
		public const string POS_TYPE_TITLE = "T";
		public const string POS_TYPE_PRODUCT = "P";

		#region --==## P R P E R T I E S ##==--

		/// <summary>
		/// The key fields are non-nullable value types, so a new instance holds 0 in MandatorID,
		/// DocTypeID, DocID and Line until each is set.
		/// </summary>
		private Int16 _mandatorID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("MandatorID", IsPrimaryKey=true)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public Int16 MandatorID
		{
			get { return _mandatorID;  }
			// The string argument repeats the property name, which here equals the DataField
			// column name. If the property is renamed without updating this string, the two fall
			// out of step, and the same holds for every setter below.
			set { SetPropertyValue("MandatorID", ref _mandatorID, value); }
		}

		/// <summary>
		/// DocTypeID is Int32 while MandatorID is Int16, so code that builds or compares a key from
		/// these properties must keep each width.
		/// </summary>
		private Int32 _docTypeID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("DocTypeID", IsPrimaryKey=true)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public Int32 DocTypeID
		{
			get { return _docTypeID;  }
			set { SetPropertyValue("DocTypeID", ref _docTypeID, value); }
		}

		private Int32 _docID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("DocID", IsPrimaryKey=true)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public Int32 DocID
		{
			get { return _docID;  }
			set { SetPropertyValue("DocID", ref _docID, value); }
		}

		private Int32 _line;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("Line", IsPrimaryKey=true)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public Int32 Line
		{
			get { return _line;  }
			set { SetPropertyValue("Line", ref _line, value); }
		}

		/// <summary>
		/// PosType is the only column here declared with both MinValue=1 and MaxValue=2. The other
		/// string columns carry only a MaxValue.
		/// </summary>
		private String _posType;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("PosType", MinValue=1, MaxValue=2)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String PosType
		{
			get { return _posType;  }
			set { SetPropertyValue("PosType", ref _posType, value); }
		}

		private String _posNr;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("PosNr", MaxValue=50)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String PosNr
		{
			get { return _posNr;  }
			set { SetPropertyValue("PosNr", ref _posNr, value); }
		}

		private String _productID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("ProductID", MaxValue=20)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String ProductID
		{
			get { return _productID;  }
			set { SetPropertyValue("ProductID", ref _productID, value); }
		}

		private String _descriptionLine1;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("DescriptionLine1", MaxValue=50)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String DescriptionLine1
		{
			get { return _descriptionLine1;  }
			set { SetPropertyValue("DescriptionLine1", ref _descriptionLine1, value); }
		}

		private String _descriptionLine2;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("DescriptionLine2", MaxValue=50)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String DescriptionLine2
		{
			get { return _descriptionLine2;  }
			set { SetPropertyValue("DescriptionLine2", ref _descriptionLine2, value); }
		}

		/// <summary>
		/// The MaxValue of 1073741823 equals 2^30 − 1, far above the bounds of 50, 20 and 5 on the
		/// other text columns.
		/// </summary>
		private String _descriptionDetails;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("DescriptionDetails", MaxValue=1073741823)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String DescriptionDetails
		{
			get { return _descriptionDetails;  }
			set { SetPropertyValue("DescriptionDetails", ref _descriptionDetails, value); }
		}

		/// <summary>
		/// Quantity is float? while PiecePrice is decimal?. C# has no implicit conversion between
		/// float and decimal, so a line total such as 2.5 × 4.00 needs an explicit cast. Both
		/// values must be checked for null first, because either column may be empty.
		/// </summary>
		private float? _quantity;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("Quantity")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public float? Quantity
		{
			get { return _quantity;  }
			set { SetPropertyValue("Quantity", ref _quantity, value); }
		}

		private String _measure;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("Measure", MaxValue=5)]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public String Measure
		{
			get { return _measure;  }
			set { SetPropertyValue("Measure", ref _measure, value); }
		}

		private decimal? _piecePrice;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("PiecePrice")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public decimal? PiecePrice
		{
			get { return _piecePrice;  }
			set { SetPropertyValue("PiecePrice", ref _piecePrice, value); }
		}

		private float? _plusMinusPercent;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("PlusMinusPercent")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public float? PlusMinusPercent
		{
			get { return _plusMinusPercent;  }
			set { SetPropertyValue("PlusMinusPercent", ref _plusMinusPercent, value); }
		}

		private int? _priceUnit;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("PriceUnit")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public int? PriceUnit
		{
			get { return _priceUnit;  }
			set { SetPropertyValue("PriceUnit", ref _priceUnit, value); }
		}

		/// <summary>
		/// QuantityDelivered has the same float? type as Quantity, so the two compare directly. A
		/// lifted comparison with null on either side yields false: Quantity 3 against
		/// QuantityDelivered null gives false for both &lt; and &gt;.
		/// </summary>
		private float? _quantityDelivered;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("QuantityDelivered")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public float? QuantityDelivered
		{
			get { return _quantityDelivered;  }
			set { SetPropertyValue("QuantityDelivered", ref _quantityDelivered, value); }
		}

		/// <summary>
		/// SourceDocTypeID and SourceDocID are independent nullables. Nothing here requires both to
		/// be set or both to be null.
		/// </summary>
		private int? _sourceDocTypeID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("SourceDocTypeID")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public int? SourceDocTypeID
		{
			get { return _sourceDocTypeID;  }
			set { SetPropertyValue("SourceDocTypeID", ref _sourceDocTypeID, value); }
		}

		private int? _sourceDocID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("SourceDocID")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public int? SourceDocID
		{
			get { return _sourceDocID;  }
			set { SetPropertyValue("SourceDocID", ref _sourceDocID, value); }
		}

		/// <summary>
		/// VatID has the same Int16 width as MandatorID but is nullable, so a line can carry no
		/// VatID.
		/// </summary>
		private Int16? _vatID;
		/// <summary>
		/// get/set
		/// </summary>
		[DataField("VatID")]
		[Browsable(true)]
		[Category("")]
		[Description("get/set")]
		public Int16? VatID
		{
			get { return _vatID;  }
			set { SetPropertyValue("VatID", ref _vatID, value); }
		}


		#endregion P R P E R T I E S
	}
}
