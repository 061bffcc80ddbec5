/*
 * Wraps one row of the ralraTro.DocID table, found by company and document type, whose NextDocID
 * column is read and written as an untyped value through the base record's column accessors.
 */
namespace RalraTro.BusinessLayer
{
 public class DocID:RecordHandler
 {
  public const string TABLE_SCHEMA="ralraTro";
  public const string TABLE_NAME="DocID";

  public DocID() 
  {
   Init();
  }

  private void Init()
  {
   // Called from the constructor, so the schema is loaded before any property reaches GetVal or
   // SetVal.
   base.Init(Repository.GetInstance.GetTableSchema(TABLE_SCHEMA,TABLE_NAME));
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
  public object NextDocID
  {
   get{return base.GetVal("NextDocID");}
   set{base.SetVal("NextDocID",value);}
  }

  public bool LoadRecord(ref DatabaseHandler dbHandler,int companyID,int docTypeID,bool ignoreException)
  {
   // The two ints are joined into a filter, so companyID 3 and docTypeID 7 give [CompanyID]=3 AND
   // [DocTypeID]=7.
   return(base.LoadRecord(ref dbHandler,"[CompanyID]="+companyID+" AND [DocTypeID]="+docTypeID,ignoreException));
  }
 }
}
