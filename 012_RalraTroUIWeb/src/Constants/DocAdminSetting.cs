namespace RalraTro.UI.Web.Constants
{
    /// <summary>
    /// Document administration settings
    /// </summary>
    public static class DocAdminSetting
    {
        /// <summary>
        /// Document type id
        /// </summary>
        public const string DOCTYPE = "DOCTYPE";
        /// <summary>
        /// Document list SQL select query
        /// </summary>
        public const string DOCLIST_SQL_SELECT = "DOCLIST_SQL_SELECT";
        /// <summary>
        /// Document list SQL where query.
        /// </summary>
        public const string DOCLIST_DEFAULT_SQL_WHERE = "DOCLIST_DEFAULT_SQL_WHERE";
        /// <summary>
        /// Default report ID
        /// </summary>
        public const string DEFAULT_REPORT_ID = "DEFAULT_REPORT_ID";

    }
}
