/*
 * Maps one row of the ralraTro.DocItem table to an object whose properties hold untyped column
 * values. The constructor loads the table schema from the shared Repository instance and then sets
 * Quantity to 1, so a new item starts at one unit before any caller sets it. Every property getter
 * and setter passes a column name string to the base record's GetVal or SetVal, so all reads and
 * writes go through the fields built from that schema. Values travel as object, which leaves type
 * conversion to callers and the base class.
 */
namespace RalraTro.BusinessLayer
{
 /// <summary>
 /// One line item of a document, backed by the ralraTro.DocItem table. Each property reads or writes
 /// the column with the same name through GetVal and SetVal. If a column is renamed, the matching
 /// string must be renamed too.
 /// </summary>
 public class DocItem:RecordHandler
 {
  /// <summary>
  /// Codes for the PosType column, where T marks a title line and A marks an article line.
  /// </summary>
  public const string POS_TYPE_TITLE="T";
  public const string POS_TYPE_ARTICLE="A";
 
  public const string TABLE_SCHEMA="ralraTro";
  public const string TABLE_NAME="DocItem";  

  public DocItem()
  {
   Init();
  }

  private void Init()
  {
   // Runs before the default below, because the Quantity lookup uses the fields set up from this
   // schema.
   base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA,TABLE_NAME));
   // Init Default Values
   int xIdx=base.FieldIndex("Quantity");
   // Writes the default straight into the field slot instead of going through SetVal, so Quantity
   // starts at 1 until a caller sets it.
   _arrFields[xIdx].Val=(object)1;
  }
 
  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object CompanyID
  {
   get{return base.GetVal("CompanyID");}
   set{base.SetVal("CompanyID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object DocTypeID
  {
   get{return base.GetVal("DocTypeID");}
   set{base.SetVal("DocTypeID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object DocID
  {
   // Inside this class the property name DocID hides the DocID record type, so an unqualified
   // DocID here means this column value.
   get{return base.GetVal("DocID");}
   set{base.SetVal("DocID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object Line
  {
   get{return base.GetVal("Line");}
   set{base.SetVal("Line",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object PosType
  {
   get{return base.GetVal("PosType");}
   set{base.SetVal("PosType",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object PosNr
  {
   get{return base.GetVal("PosNr");}
   set{base.SetVal("PosNr",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object ArticleID
  {
   get{return base.GetVal("ArticleID");}
   set{base.SetVal("ArticleID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object DescriptionLine1
  {
   get{return base.GetVal("DescriptionLine1");}
   set{base.SetVal("DescriptionLine1",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object DescriptionLine2
  {
   get{return base.GetVal("DescriptionLine2");}
   set{base.SetVal("DescriptionLine2",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object DescriptionDetails
  {
   get{return base.GetVal("DescriptionDetails");}
   set{base.SetVal("DescriptionDetails",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object Quantity
  {
   // Holds the 1 seeded by Init until a caller assigns a value, which replaces that default.
   get{return base.GetVal("Quantity");}
   set{base.SetVal("Quantity",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object Measure
  {
   get{return base.GetVal("Measure");}
   set{base.SetVal("Measure",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object PiecePrice
  {
   // PiecePrice, PlusMinusPercent and PriceUnit are kept as separate raw values, and this class
   // computes no line total from them.
   get{return base.GetVal("PiecePrice");}
   set{base.SetVal("PiecePrice",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object PlusMinusPercent
  {
   get{return base.GetVal("PlusMinusPercent");}
   set{base.SetVal("PlusMinusPercent",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object PriceUnit
  {
   get{return base.GetVal("PriceUnit");}
   set{base.SetVal("PriceUnit",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object QuantityDelivered
  {
   get{return base.GetVal("QuantityDelivered");}
   set{base.SetVal("QuantityDelivered",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object SourceCompanyID
  {
   // SourceCompanyID, SourceDocTypeID and SourceDocID use the same three columns as CompanyID,
   // DocTypeID and DocID to name another document, and the class keeps no link between the two
   // sets.
   get{return base.GetVal("SourceCompanyID");}
   set{base.SetVal("SourceCompanyID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object SourceDocTypeID
  {
   get{return base.GetVal("SourceDocTypeID");}
   set{base.SetVal("SourceDocTypeID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object SourceDocID
  {
   get{return base.GetVal("SourceDocID");}
   set{base.SetVal("SourceDocID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object VATID
  {
   // Stores only the reference, and no tax amount is derived here.
   get{return base.GetVal("VATID");}
   set{base.SetVal("VATID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object StockRoomID
  {
   get{return base.GetVal("StockRoomID");}
   set{base.SetVal("StockRoomID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object MaterialID
  {
   get{return base.GetVal("MaterialID");}
   set{base.SetVal("MaterialID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object MaterialWeightKg
  {
   // MaterialID and MaterialWeightKg are independent columns, and nothing here fills in the weight
   // from the material.
   get{return base.GetVal("MaterialWeightKg");}
   set{base.SetVal("MaterialWeightKg",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object SurchargeID
  {
   get{return base.GetVal("SurchargeID");}
   set{base.SetVal("SurchargeID",value);}
  }

  [System.ComponentModel.Browsable(true),
   System.ComponentModel.Category(""),
   System.ComponentModel.Description("get/set")]
  public object Surcharge
  {
   // Surcharge and SurchargeID are stored separately, and nothing here recomputes Surcharge when
   // SurchargeID changes.
   get{return base.GetVal("Surcharge");}
   set{base.SetVal("Surcharge",value);}
  }
 }
}
