/*
 * Maps one row of the Reference table, a text entry within a reference group, and exposes it
 * through ITranslatable and IColumnID.
 */
using System;
using RalraTro.Interfaces;
using System.ComponentModel;

namespace RalraTro.BusinessLayer
{
    [DataTableAttribute("Reference", SchemaName="ralraTro")]
    public class DaoReference : DaoBaseClass , RalraTro.Interfaces.ITranslatable ,RalraTro.Interfaces.IColumnID
    {
 
        /// <summary>
        /// New objects start with ReferenceID -1 rather than 0.
        /// </summary>
        private Int32 _referenceID = -1;
[Browsable(true)]
[Category("")]
[DataFieldAttribute("ReferenceID", IsIdentity=true, IsPrimaryKey=true)]
[Description("get/set")]
 public Int32 ReferenceID {
  get {
   return _referenceID;
  }
  set {
   if (this.SetPropertyValue("ReferenceID", ref _referenceID, value)) {}
  }
 }
	private Int32 _referenceGroupID;
[Category("")]
[Description("get/set")]
[Browsable(true)]
[DataFieldAttribute("ReferenceGroupID")]
 public Int32 ReferenceGroupID {
  get {
   return _referenceGroupID;
  }
  set {
   if (this.SetPropertyValue("ReferenceGroupID", ref _referenceGroupID, value)) {}
  }
 }
	private String _text;
[DataFieldAttribute("Text", MaxValue=255)]
[Category("")]
[Browsable(true)]
[Description("get/set")]
 public String Text {
  get {
   return _text;
  }
  set {
   if (this.SetPropertyValue("Text", ref _text, value)) {}
  }
 }
	private Int32? _sort;
[Description("get/set")]
[Category("")]
[Browsable(true)]
[DataFieldAttribute("Sort")]
 public Int32? Sort {
  get {
   return _sort;
  }
  set {
   if (this.SetPropertyValue("Sort", ref _sort, value)) {}
  }
 }
	private String _translation;
 /// <summary>
 /// Returns the text set through the setter when it is neither null nor empty, else Text; unlike
 /// DaoDocType it never looks up a text for LanguageID.
 /// </summary>
 public String TranslatedText {
  get {
   if (String.IsNullOrEmpty(_translation)) return this.Text; else return _translation;
  }
  set {
   _translation = value;
  }
 }

 /// <summary>
 /// Stored only; no getter in this class reads it.
 /// </summary>
 public Int32? LanguageID { get; set; }

 /// <summary>
 /// ID reads and writes ReferenceID, so setting it goes through the same SetPropertyValue call.
 /// </summary>
 public Int32 ID {
  get {
   return this.ReferenceID;
  }
  set {
   this.ReferenceID = value;
  }
 }
}
}
