/*
 * Defines an exception that carries a string code, normally one of the constants below, plus up to
 * two arbitrary values. The code and values are set once by one of three constructors and can then
 * only be read through properties. No message text is passed to the base Exception, so callers
 * identify the error by MessageCode rather than Message.
 */
using System;

namespace RalraTro
{
    public class AException : Exception
    {
        #region Constants

        /// <summary>
        /// Each constant's value is the text stored as the message code, so comparing MessageCode
        /// against these constants identifies the error.
        /// </summary>
        public const string ERR_RECORD_NOT_FOUND                   = "ERR_RECORD_NOT_FOUND";
        public const string ERR_QUERY_RETURNS_MORE_THAN_ONE_RECORD = "QUERY_RETURNS_MORE_THAN_ONE_RECORD";
        public const string ERR_VALUE_REQUIRED                     = "ERR_VALUE_REQUIRED";
        public const string ERR_INAVLID_VALUE                      = "ERR_INAVLID_VALUE";
        public const string ERR_INAVLID_DATE                       = "ERR_INAVLID_DATE";
        public const string ERR_VALUE_NOT_NUMERIC                  = "ERR_VALUE_NOT_NUMERIC";
        public const string ERR_MINIMUM_VALUE_NOT_REACHED          = "ERR_MINIMUM_VALUE_NOT_REACHED";
        public const string ERR_MAXIMUM_VALUE_PASSED               = "ERR_MAXIMUM_VALUE_PASSED";
        public const string ERR_STRING_CONTAINS_NOT_ENOUGH_CHARS   = "ERR_STRING_CONTAINS_NOT_ENOUGH_CHARS";
        public const string ERR_STRING_CONTAINS_TOO_MUCH_CHARS     = "ERR_STRING_CONTAINS_TOO_MUCH_CHARS";
        public const string ERR_LOGIN_FAILED                       = "ERR_LOGIN_FAILED";
        public const string ERR_CONFIRM_PASSWORD_FAILED            = "ERR_CONFIRM_PASSWORD_FAILED";
        #endregion

        #region Members

        private string _msgCode = "";

        /// <summary>
        /// Starts as an empty string rather than null, and the shorter constructors also pass ""
        /// for omitted values, so an unused Param1 or Param2 reads as "" unless a caller explicitly
        /// passes null.
        /// </summary>
        private Object _param1 = "";
        private Object _param2 = "";

        #endregion

        #region Constrcutors

        public AException(string msgCode)
        {
            Init(msgCode, "", "");
        }

        public AException(string msgCode, Object param1)
        {
            Init(msgCode, param1, "");
        }

        public AException(string msgCode, Object param1, Object param2)
        {
            Init(msgCode, param1, param2);
        }

        /// <summary>
        /// All three constructors route through here, so the fields are assigned in one place.
        /// </summary>
        private void Init(string msgCode, Object param1, Object param2)
        {
            this._msgCode = msgCode;
            this._param1  = param1;
            this._param2  = param2;
        }
        #endregion

        #region Properties

        public string MessageCode
        {
            get { return this._msgCode; }
        }

        public Object Param1
        {
            get { return this._param1; }
        }

        public Object Param2
        {
            get { return this._param2; }
        }

        #endregion
    }
}
