using System;
using RalraTro.Interfaces;
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    /// <summary>
    /// One row per document type. DocTypeID is an identity value assigned by the database, and
    /// together with MandatorID it selects the numbering counter row in DaoDocID.
    /// </summary>
    [DataTableAttribute("DocType", SchemaName="ralraTro")]
    public class DaoDocType : DaoBaseClass, ITranslatable, IColumnID
    {
 
        private Int32 _docTypeID;
[Category("")]
[Description("get/set")]
[Browsable(true)]
[DataFieldAttribute("DocTypeID", IsIdentity=true, IsPrimaryKey=true)]
 public Int32 DocTypeID {
  get {
   return _docTypeID;
  }
  set {
   if (this.SetPropertyValue("DocTypeID", ref _docTypeID, value)) {}
  }
 }
	private String _name;
[Description("get/set")]
[DataFieldAttribute("Name", MinValue=1, MaxValue=128)]
[Category("")]
[Browsable(true)]
 public String Name {
  get {
   return _name;
  }
  set {
   if (this.SetPropertyValue("Name", ref _name, value)) {}
  }
 }
	private String _text;
[DataFieldAttribute("Text", MaxValue=128)]
[Category("")]
[Description("get/set")]
[Browsable(true)]
 public String Text {
  get {
   return _text;
  }
  set {
   if (this.SetPropertyValue("Text", ref _text, value)) {}
  }
 }
	private Int32? _sort;
[Category("")]
[Browsable(true)]
[DataFieldAttribute("Sort")]
[Description("get/set")]
 public Int32? Sort {
  get {
   return _sort;
  }
  set {
   if (this.SetPropertyValue("Sort", ref _sort, value)) {}
  }
 }
	private String _targetDocTypes;
 /// <summary>
 /// The DocTypeIDs a document of this type can be turned into, comma separated (e.g. "3,4").
 /// </summary>
[DataFieldAttribute("TargetDocTypes", MaxValue=128)]
[Category("")]
[Description("get/set")]
[Browsable(true)]
 public String TargetDocTypes {
  get {
   return _targetDocTypes;
  }
  set {
   if (this.SetPropertyValue("TargetDocTypes", ref _targetDocTypes, value)) {}
  }
 }
	private String _translation;
 /// <summary>
 /// A text set here wins; else the text in LanguageID from the doc type lookup, else Text.
 /// </summary>
[Browsable(false)]
 public String TranslatedText {
  get {
   if (!String.IsNullOrEmpty(_translation)) return _translation;
   if (LanguageID.HasValue) return RalraTro.Cache.Records.GetDocTypeText(this.DocTypeID, LanguageID);
   return this.Text;
  }
  set {
   _translation = value;
  }
 }
[Browsable(false)]
 public Int32? LanguageID { get; set; }
 /// <summary>
 /// ID reads and writes DocTypeID for IColumnID.
 /// </summary>
 public Int32 ID {
  get {
   return this.DocTypeID;
  }
  set {
   this.DocTypeID = value;
  }
 }
	}
}
