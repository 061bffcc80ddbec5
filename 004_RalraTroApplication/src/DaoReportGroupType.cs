namespace RalraTro.Application
{
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Table: Application.ReportGroupType
    /// </summary>
    [DataContract]
    [DataTable("ReportGroupType", SchemaName = "Application")]
    public class DaoReportGroupType : DaoBaseClass
    {
        /// <summary>
        /// Fields are changed only through SetPropertyValue in the setters, never assigned
        /// directly, so every write passes the property name along with the new value.
        /// </summary>
        private int _reportGroupTypeID;
        private string _FileExtension;
        private string _Description;

        /// <summary>
        /// Initializes a new instance of the <see cref="DaoReportGroupType" /> class.
        /// </summary>
        public DaoReportGroupType()
        {
        }

        /// <summary>
        /// Gets or sets the int property ReportGroupTypeID.
        /// </summary>
        /// <value>The int ReportGroupTypeID property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [Key]
        [DataField("ReportGroupTypeID", IsPrimaryKey = true, IsIdentity = true)]
        [DataMember]
        public int ReportGroupTypeID
        {
            get
            {
                return _reportGroupTypeID;
            }
            set
            {
                // ID reads and writes this same value, so setting ID also goes through this call;
                // keep the name string equal to the DataField name.
                SetPropertyValue("ReportGroupTypeID", ref _reportGroupTypeID, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the string property FileExtension.
        /// </summary>
        /// <value>The string FileExtension property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("FileExtension", MinValue = 1, MaxValue = 80)]
        [DataMember]
        public string FileExtension
        {
            get
            {
                return _FileExtension;
            }
            set
            {
                // The DataField limits FileExtension to between 1 and 80 characters; Description
                // below has a 128 maximum and no minimum.
                SetPropertyValue("FileExtension", ref _FileExtension, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the string property Description.
        /// </summary>
        /// <value>The string Description property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Description", MaxValue = 128)]
        [DataMember]
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                SetPropertyValue("Description", ref _Description, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>Gets or sets the ReportGroupTypeID</value>
        public int ID { get { return ReportGroupTypeID; } set { ReportGroupTypeID = value; } }


    }
}
