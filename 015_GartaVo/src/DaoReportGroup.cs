/*
 * Record of one Application.ReportGroup row, with change tracking through
 * DaoBaseClass.SetPropertyValue. It implements IColumnID through ID and IDMappingName, which lets
 * it serve as the record type of CtlBaseCrudClassWithCaching, whose constraint requires that
 * interface.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using GartaVo.Interface;

namespace GartaVo
{
    /// <summary>
    /// One report group (table Application.ReportGroup), as CtlReportGroup reads and writes it.
    /// </summary>
    [DataContract]
    [DataTable("ReportGroup", SchemaName = "Application")]
    public class DaoReportGroup : DaoBaseClass, IColumnID
    {
        private int _ReportGroupID;
        private int _ReportGroupTypeID;
        private string _Name;
        private string _Text;
        private int? _Sort;
        private string _Path;

        public DaoReportGroup()
        {
        }

        /// <summary>
        /// ReportGroupID is both identity and primary key, so IdentityInfo and PrimaryKeyInfo both
        /// return it and SqlWhere filters on it alone.
        /// </summary>
        [Description("get/set")]
        [Browsable(true)]
        [MappingField("ReportGroupID", IsIdentity = true, IsPrimaryKey = true)]
        [DataMember]
        public int ReportGroupID
        {
            get { return _ReportGroupID; }
            set { SetPropertyValue("ReportGroupID", ref _ReportGroupID, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("ReportGroupTypeID")]
        [DataMember]
        public int ReportGroupTypeID
        {
            get { return _ReportGroupTypeID; }
            set { SetPropertyValue("ReportGroupTypeID", ref _ReportGroupTypeID, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("Name")]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set { SetPropertyValue("Name", ref _Name, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("Text")]
        [DataMember]
        public string Text
        {
            get { return _Text; }
            set { SetPropertyValue("Text", ref _Text, value); }
        }

        /// <summary>
        /// Sort is nullable, so a DBNull from the database loads as null. The equality check in
        /// SetPropertyValue treats two nulls as equal and marks no change.
        /// </summary>
        [Description("get/set")]
        [Browsable(true)]
        [MappingField("Sort")]
        [DataMember]
        public int? Sort
        {
            get { return _Sort; }
            set { SetPropertyValue("Sort", ref _Sort, value); }
        }

        [Description("get/set")]
        [Browsable(true)]
        [MappingField("Path")]
        [DataMember]
        public string Path
        {
            get { return _Path; }
            set { SetPropertyValue("Path", ref _Path, value); }
        }

        public int ID
        {
            get { return this.ReportGroupID; }
            // Goes through the ReportGroupID setter, so changing ID also marks ReportGroupID as
            // changed.
            set { this.ReportGroupID = value; }
        }

        public string IDMappingName
        {
            // PrimaryKeyInfo resolves to ReportGroupID here, so this yields the column name from
            // its MappingField.
            get { return this.PrimaryKeyInfo.MappedColumnName; }
        }
    }
}
