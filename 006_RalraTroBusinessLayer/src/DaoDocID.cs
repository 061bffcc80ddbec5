/*
 * Maps the counter row, one per MandatorID and DocTypeID, that CtlDoc uses to number new
 * documents.
 */
using System;
using System.ComponentModel;
using RalraTro.Interfaces;

namespace RalraTro.BusinessLayer
{
    [DataTableAttribute("DocID", SchemaName = "ralraTro")]
    public class DaoDocID : DaoBaseClass 
    {
 
        private Int16 _mandatorID;
[DataFieldAttribute("MandatorID", IsPrimaryKey=true)]
[Category("")]
[Description("get/set")]
[Browsable(true)]
 public Int16 MandatorID {
  get {
   return _mandatorID;
  }
  set {
   if (this.SetPropertyValue("MandatorID", ref _mandatorID, value)) {}
  }
 }
	private Int32 _docTypeID;
[Browsable(true)]
[Category("")]
[Description("get/set")]
[DataFieldAttribute("DocTypeID", IsPrimaryKey=true)]
 public Int32 DocTypeID {
  get {
   return _docTypeID;
  }
  set {
   if (this.SetPropertyValue("DocTypeID", ref _docTypeID, value)) {}
  }
 }
	/// <summary>
	/// Only the next number to try: GetNextDocID creates the row with 1 when it is missing and
	/// skips numbers already used, and SaveInstance writes the new DocID plus one back.
	/// </summary>
	private Int32 _nextDocID;
[DataFieldAttribute("NextDocID")]
[Description("get/set")]
[Browsable(true)]
[Category("")]
 public Int32 NextDocID {
  get {
   return _nextDocID;
  }
  set {
   if (this.SetPropertyValue("NextDocID", ref _nextDocID, value)) {}
  }
 }
	}
}
