namespace RalraTro.Application
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using RalraTro.Interfaces;

    /// <summary>
    /// Table: Application.Report
    /// </summary>
    [DataContract]
    [DataTable("Report", SchemaName = "Application")]
    public class DaoReport : DaoBaseClass, ITranslatable, IColumnID
    {
        private int _reportID;
        private int _reportGroupID;
        private string _name;
        private string _text;
        private string _description;
        private int? _sort;

        /// <summary>
        /// Initializes a new instance of the <see cref="DaoReport" /> class.
        /// </summary>
        public DaoReport()
        {
        }

        /// <summary>
        /// Gets or sets the int property ReportID.
        /// </summary>
        /// <value>The int ReportID property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("ReportID", IsPrimaryKey = true, IsIdentity = true)]
        [DataMember]
        [Key]
        public int ReportID
        {
            get
            {
                return _reportID;
            }
            set
            {
                SetPropertyValue("ReportID", ref _reportID, value);
            }
        }

        /// <summary>
        /// Gets or sets the int property ReportGroupID.
        /// </summary>
        /// <value>The int ReportGroupID property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("ReportGroupID")]
        [DataMember]
        public int ReportGroupID
        {
            get
            {
                return _reportGroupID;
            }
            set
            {
                // Both ReportGroupText and ReportPathAndName look up the group by this value, so a
                // change here changes both.
                SetPropertyValue("ReportGroupID", ref _reportGroupID, value);
            }
        }

        /// <summary>
        /// Gets or sets the string property Name.
        /// </summary>
        /// <value>The string Name property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Name", MaxValue = 80)]
        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Unlike the group Name, a report Name has no minimum length here, yet it forms
                // the file part of ReportPathAndName.
                SetPropertyValue("Name", ref _name, value);
            }
        }

        /// <summary>
        /// Gets or sets the string property Text.
        /// </summary>
        /// <value>The string Text property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Text", MaxValue = 128)]
        [DataMember]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                SetPropertyValue("Text", ref _text, value);
            }
        }

        /// <summary>
        /// Gets or sets the string property Description.
        /// </summary>
        /// <value>The string Description property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Description", MaxValue = 255)]
        [DataMember]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetPropertyValue("Description", ref _description, value);
            }
        }

        /// <summary>
        /// Gets or sets the int? property Sort.
        /// </summary>
        /// <value>The int? Sort property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Sort")]
        [DataMember]
        public int? Sort
        {
            get
            {
                return _sort;
            }
            set
            {
                SetPropertyValue("Sort", ref _sort, value);
            }
        }

        /// <summary>
        /// TranslatedText (ReadOnly)
        /// </summary>
        [Category("")]
        [Description("get")]
        [Browsable(false)]
        public string TranslatedText
        {
            // The text comes from Translation (or Text); a value set here is not kept.
            set { }
            get
            {
                if (!LanguageID.HasValue || Translation == null)
                    return Text;

                string tmpString;
                // Same rule as in DaoReportGroup: a missing entry for the language falls back to
                // Text, while an entry stored as null is returned as null.
                if (Translation.TryGetValue(Convert.ToInt32(LanguageID), out tmpString))
                    return tmpString;

                return Text;


            }
        }

        /// <summary>
        /// Gets or sets the LanguageID
        /// </summary>
        public int? LanguageID { get; set; }

        /// <summary>
        /// Gets or sets the Translation
        /// </summary>
        public Dictionary<int, string> Translation { get; set; }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>Gets or sets the ReportID</value>
        public int ID { get { return ReportID; } set { ReportID = value; } }


        /// <summary>
        /// ReportGroupText (ReadOnly)
        /// </summary>
        [Category("")]
        [Description("get")]
        [Browsable(false)]
        public string ReportGroupText
        {
            get
            {
                // The group text uses UserLanguageID, not the LanguageID that TranslatedText uses,
                // so the two can show different languages.
                return Utils.GetReportGroupText(ReportGroupID, this.UserLanguageID);                
            }
        }
        
        /// <summary>
        /// ReportPathAndName (ReadOnly)
        /// </summary>
        [Category("")]
        [Description("get")]
        [Browsable(false)]
        public string ReportPathAndName
        {
            get
            {
                // The group is fetched from the cache on every read of this property; the result
                // is not stored on the report.
                var reportGroupInfo = RalraTro.Cache.DataTableCache.Instance.GetInstance<DaoReportGroup>(ReportGroupID);
                // With no cached group for ReportGroupID, the bare Name is returned without any
                // path.
                if (reportGroupInfo == null)
                    return Name;

                // Name is appended with no separator of its own; any backslash comes from
                // AddBackslashToPath. If that returns D:\Rep\ and Name is Sales, the result is
                // D:\Rep\Sales.
                return RalraTro.Utils.Files.AddBackslashToPath(reportGroupInfo.Path) + Name;
            }
        }
    }
}
