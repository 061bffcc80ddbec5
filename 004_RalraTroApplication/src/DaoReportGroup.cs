namespace RalraTro.Application
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using RalraTro.Interfaces;

    /// <summary>
    /// Table: Application.ReportGroup
    /// </summary>
    [DataContract]
    [DataTable("ReportGroup", SchemaName = "Application")]
    public class DaoReportGroup : DaoBaseClass, ITranslatable, IColumnID
    {
        private int _reportGroupID;
        private int _reportGroupTypeID;
        private string _name;
        private string _text;
        private int? _sort;
        private string _path;

        /// <summary>
        /// Initializes a new instance of the <see cref="DaoReportGroup" /> class.
        /// </summary>
        public DaoReportGroup()
        {
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>Gets or sets the ReportGroupID</value>
        public int ID { get { return ReportGroupID; } set { ReportGroupID = value; } }

        /// <summary>
        /// Gets or sets the int property ReportGroupID.
        /// </summary>
        /// <value>The int ReportGroupID property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [Key]
        [DataField("ReportGroupID", IsPrimaryKey = true, IsIdentity = true)]
        [DataMember]
        public int ReportGroupID
        {
            get
            {
                return _reportGroupID;
            }
            set
            {
                // Identity primary key; ID is an alias for it, and DaoReport.ReportGroupID refers
                // to this value.
                SetPropertyValue("ReportGroupID", ref _reportGroupID, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the int property ReportGroupTypeID.
        /// </summary>
        /// <value>The int ReportGroupTypeID property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [Key]
        [DataField("ReportGroupTypeID")]
        [DataMember]
        public int ReportGroupTypeID
        {
            get
            {
                return _reportGroupTypeID;
            }
            set
            {
                SetPropertyValue("ReportGroupTypeID", ref _reportGroupTypeID, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the string property Name.
        /// </summary>
        /// <value>The string Name property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Name", MinValue = 1, MaxValue = 80)]
        [DataMember]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                // Name must be 1 to 80 characters, while Text allows up to 128 with no minimum.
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
                // Sort is nullable, so a group with no sort value holds null rather than zero.
                SetPropertyValue("Sort", ref _sort, value);
            }
        }

        /// <summary>
        /// Gets or sets the string property Path.
        /// </summary>
        /// <value>The string Path property.</value>
        [Category("")]
        [Description("get/set")]
        [Browsable(true)]
        [DataField("Path", MaxValue = 255)]
        [DataMember]
        public string Path
        {
            get
            {
                return _path;
            }
            set
            {
                // Path is up to 255 characters with no minimum, so it may be empty or null;
                // DaoReport.ReportPathAndName puts it in front of the report Name.
                SetPropertyValue("Path", ref _path, value);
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
                // Without a language or a translation table the untranslated Text is shown, so a
                // group loaded without translations still displays something.
                if (!LanguageID.HasValue || Translation == null)
                    return Text;

                string tmpString;
                // Lookup is by language ID. If that language has no entry, Text is used; for
                // example LanguageID 2 with translations only for 1 and 3 gives Text. An entry
                // stored as null is returned as null, not replaced by Text.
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



    }
}
