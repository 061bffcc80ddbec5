/*
 * Holds shared constants: session key names, an error-message format and a sentinel ID. The class
 * is partial, so other files may add members to it.
 */
namespace RalraTro
{
    /// <summary>
    /// class for all constants
    /// </summary>
    public static partial class Constants
    {
        #region <<session parameters>>
        public const string SESSION_PARAM_BUSINESS_PARTNER_ID   = "BusinessPartnerID";
        public const string SESSION_PARAM_PRODUCT_ID            = "ProductID";
        public const string SESSION_PARAM_EMPLOYEE_ID           = "EmployeeID";
        public const string SESSION_PARAM_DOC_MANDATOR_ID       = "DocMandatorID";
        public const string SESSION_PARAM_DOC_TYPE_ID           = "DocTypeID";
        public const string SESSION_PARAM_DOC_ID                = "DocID";
        #endregion <<session parameters>>

        #region << Constants for Error-Messages >>
        /// <summary>
        /// {0} is a composite-format placeholder, so this text is meant for string.Format with one
        /// argument; used unformatted, the braces appear literally.
        /// </summary>
        public const string ERRMSG_SESSION_VALUE_NOT_SET        = "Session value {0} not set !";
        #endregion << Constants for Error-Messages >>

        #region << Constants for Control IDs >>
        /// <summary>
        /// ID that will be set by an database-value to indicate/postpone checking of database
        /// </summary>
        public const int NULL_INTEGER = -1;
        #endregion << Constants for Control IDs >> 
    }
}
