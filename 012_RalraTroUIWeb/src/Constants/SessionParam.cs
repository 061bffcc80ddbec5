namespace RalraTro.UI.Web.Constants
{
    /// <summary>
    /// Session parameters
    /// </summary>
    public static class SessionParam
    {
        /// <summary>
        /// User ID
        /// </summary>
        public const string USER_ID = "UserID";

        /// <summary>
        /// Business partner ID
        /// </summary>
        public const string SESSION_PARAM_BUSINESS_PARTNER_ID = "BusinessPartnerID";

        /// <summary>
        /// Product ID
        /// </summary>
        public const string SESSION_PARAM_PRODUCT_ID = "ProductID";

        /// <summary>
        /// Employee ID
        /// </summary>
        public const string SESSION_PARAM_EMPLOYEE_ID = "EmployeeID";

        /// <summary>
        /// Document mandator ID
        /// </summary>
        public const string SESSION_PARAM_DOC_MANDATOR_ID = "DocMandatorID";

        /// <summary>
        /// Document type ID
        /// </summary>
        public const string SESSION_PARAM_DOC_TYPE_ID = "DocTypeID";

        /// <summary>
        /// Document ID
        /// </summary>
        public const string SESSION_PARAM_DOC_ID = "DocID";
    }
}
