/*
 * Maps one row of the ProductMovement table, a logged stock movement. CtlDoc.MarkAsPrinted builds
 * one for each item with PosType "P" of a document whose stock is not yet booked. It copies item
 * fields and some header fields, sets IsPurchase to false, and hands the object to
 * CtlGoodsMovement.LogProductMovement. Every setter passes the column name, the backing field by
 * reference and the new value to SetPropertyValue, and ignores its Boolean result.
 */
using System;
using RalraTro.Interfaces;
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    [DataTableAttribute("ProductMovement", SchemaName="ralraTro")]
    public class DaoProductMovement : DaoBaseClass 
    {
 
        /// <summary>
        /// Identity key; MarkAsPrinted creates the object with new and never sets it, so a fresh
        /// object still holds 0 here.
        /// </summary>
        private Int32 _productMovementID;
[DataFieldAttribute("ProductMovementID", IsIdentity=true, IsPrimaryKey=true)]
[Category("")]
[Browsable(true)]
[Description("get/set")]
 public Int32 ProductMovementID {
  get {
   return _productMovementID;
  }
  set {
   if (this.SetPropertyValue("ProductMovementID", ref _productMovementID, value)) {}
  }
 }
	/// <summary>
	/// MarkAsPrinted does not assign this non-nullable DateTime, so on the object it passes on it
	/// still holds default(DateTime).
	/// </summary>
	private DateTime _dateOfMovement;
[Browsable(true)]
[DataFieldAttribute("DateOfMovement")]
[Category("")]
[Description("get/set")]
 public DateTime DateOfMovement {
  get {
   return _dateOfMovement;
  }
  set {
   if (this.SetPropertyValue("DateOfMovement", ref _dateOfMovement, value)) {}
  }
 }
	/// <summary>
	/// Set from the document header, not the item, although CtlDoc.SaveInstance copies the header's
	/// MandatorID onto each item anyway.
	/// </summary>
	private Int16 _mandatorID;
[Category("")]
[DataFieldAttribute("MandatorID")]
[Browsable(true)]
[Description("get/set")]
 public Int16 MandatorID {
  get {
   return _mandatorID;
  }
  set {
   if (this.SetPropertyValue("MandatorID", ref _mandatorID, value)) {}
  }
 }
	/// <summary>
	/// Copied from the document header in MarkAsPrinted, as are BusinessPartnerID and
	/// AdditionalRebat; the remaining values come from the item line.
	/// </summary>
	private Int32? _organizationalUnitID;
[Description("get/set")]
[DataFieldAttribute("OrganizationalUnitID")]
[Category("")]
[Browsable(true)]
 public Int32? OrganizationalUnitID {
  get {
   return _organizationalUnitID;
  }
  set {
   if (this.SetPropertyValue("OrganizationalUnitID", ref _organizationalUnitID, value)) {}
  }
 }
	/// <summary>
	/// Not assigned by MarkAsPrinted, so the object it logs holds 0 here.
	/// </summary>
	private Int32 _stockRoomID;
[Category("")]
[Browsable(true)]
[Description("get/set")]
[DataFieldAttribute("StockRoomID")]
 public Int32 StockRoomID {
  get {
   return _stockRoomID;
  }
  set {
   if (this.SetPropertyValue("StockRoomID", ref _stockRoomID, value)) {}
  }
 }
	/// <summary>
	/// DocTypeID and DocID are nullable, so a movement need not point at a document; MarkAsPrinted
	/// fills both from the printed document.
	/// </summary>
	private Int32? _docTypeID;
[Description("get/set")]
[DataFieldAttribute("DocTypeID")]
[Category("")]
[Browsable(true)]
 public Int32? DocTypeID {
  get {
   return _docTypeID;
  }
  set {
   if (this.SetPropertyValue("DocTypeID", ref _docTypeID, value)) {}
  }
 }
	private Int32? _docID;
[Category("")]
[Browsable(true)]
[DataFieldAttribute("DocID")]
[Description("get/set")]
 public Int32? DocID {
  get {
   return _docID;
  }
  set {
   if (this.SetPropertyValue("DocID", ref _docID, value)) {}
  }
 }
	private String _businessPartnerID;
[Category("")]
[Description("get/set")]
[Browsable(true)]
[DataFieldAttribute("BusinessPartnerID", MaxValue=20)]
 public String BusinessPartnerID {
  get {
   return _businessPartnerID;
  }
  set {
   if (this.SetPropertyValue("BusinessPartnerID", ref _businessPartnerID, value)) {}
  }
 }
	private String _productID;
[Description("get/set")]
[Category("")]
[Browsable(true)]
[DataFieldAttribute("ProductID", MinValue=1, MaxValue=20)]
 public String ProductID {
  get {
   return _productID;
  }
  set {
   if (this.SetPropertyValue("ProductID", ref _productID, value)) {}
  }
 }
	private String _descriptionLine1;
[Category("")]
[Description("get/set")]
[Browsable(true)]
[DataFieldAttribute("DescriptionLine1", MaxValue=40)]
 public String DescriptionLine1 {
  get {
   return _descriptionLine1;
  }
  set {
   if (this.SetPropertyValue("DescriptionLine1", ref _descriptionLine1, value)) {}
  }
 }
	private String _descriptionLine2;
[Description("get/set")]
[Category("")]
[Browsable(true)]
[DataFieldAttribute("DescriptionLine2", MaxValue=40)]
 public String DescriptionLine2 {
  get {
   return _descriptionLine2;
  }
  set {
   if (this.SetPropertyValue("DescriptionLine2", ref _descriptionLine2, value)) {}
  }
 }
	/// <summary>
	/// Copied as is from the item, while MarkAsPrinted passes the stock update a copy converted
	/// with DataConversion.CSingle.
	/// </summary>
	private Single? _quantity;
[Category("")]
[DataFieldAttribute("Quantity")]
[Description("get/set")]
[Browsable(true)]
 public Single? Quantity {
  get {
   return _quantity;
  }
  set {
   if (this.SetPropertyValue("Quantity", ref _quantity, value)) {}
  }
 }
	/// <summary>
	/// Measure, PiecePrice, PlusMinusPercent and PriceUnit are taken unchanged from the item line.
	/// </summary>
	private String _measure;
[Description("get/set")]
[DataFieldAttribute("Measure", MaxValue=5)]
[Category("")]
[Browsable(true)]
 public String Measure {
  get {
   return _measure;
  }
  set {
   if (this.SetPropertyValue("Measure", ref _measure, value)) {}
  }
 }
	private Decimal? _piecePrice;
[Description("get/set")]
[Category("")]
[DataFieldAttribute("PiecePrice")]
[Browsable(true)]
 public Decimal? PiecePrice {
  get {
   return _piecePrice;
  }
  set {
   if (this.SetPropertyValue("PiecePrice", ref _piecePrice, value)) {}
  }
 }
	private Single? _plusMinusPercent;
[Category("")]
[Description("get/set")]
[DataFieldAttribute("PlusMinusPercent")]
[Browsable(true)]
 public Single? PlusMinusPercent {
  get {
   return _plusMinusPercent;
  }
  set {
   if (this.SetPropertyValue("PlusMinusPercent", ref _plusMinusPercent, value)) {}
  }
 }
	private Int32? _priceUnit;
[Description("get/set")]
[DataFieldAttribute("PriceUnit")]
[Category("")]
[Browsable(true)]
 public Int32? PriceUnit {
  get {
   return _priceUnit;
  }
  set {
   if (this.SetPropertyValue("PriceUnit", ref _priceUnit, value)) {}
  }
 }
	/// <summary>
	/// Comes from the document header in MarkAsPrinted, so every line of one document logs the same
	/// value.
	/// </summary>
	private Single? _additionalRebat;
[DataFieldAttribute("AdditionalRebat")]
[Category("")]
[Description("get/set")]
[Browsable(true)]
 public Single? AdditionalRebat {
  get {
   return _additionalRebat;
  }
  set {
   if (this.SetPropertyValue("AdditionalRebat", ref _additionalRebat, value)) {}
  }
 }
	/// <summary>
	/// Surcharge and Remark are not assigned by MarkAsPrinted and stay null there.
	/// </summary>
	private Decimal? _surcharge;
[Browsable(true)]
[Description("get/set")]
[Category("")]
[DataFieldAttribute("Surcharge")]
 public Decimal? Surcharge {
  get {
   return _surcharge;
  }
  set {
   if (this.SetPropertyValue("Surcharge", ref _surcharge, value)) {}
  }
 }
	/// <summary>
	/// MarkAsPrinted sets this to false for each movement it logs.
	/// </summary>
	private Boolean _isPurchase;
[Category("")]
[Description("get/set")]
[Browsable(true)]
[DataFieldAttribute("IsPurchase")]
 public Boolean IsPurchase {
  get {
   return _isPurchase;
  }
  set {
   if (this.SetPropertyValue("IsPurchase", ref _isPurchase, value)) {}
  }
 }
	private String _remark;
[Browsable(true)]
[Category("")]
[DataFieldAttribute("Remark", MaxValue=50)]
[Description("get/set")]
 public String Remark {
  get {
   return _remark;
  }
  set {
   if (this.SetPropertyValue("Remark", ref _remark, value)) {}
  }
 }
	}
}
