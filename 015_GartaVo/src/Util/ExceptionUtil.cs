using System;
using System.Linq;
using GartaVo.BelvanorException;

namespace GartaVo.Util
{
    public static class ExceptionUtil
    {
        /// <summary>
        /// Exception message
        /// if it's a aronexception type use the display message as well ( it contains the exception specific detail )
        /// else
        /// get the inner exception message
        /// </summary>
        public static string GetExceptionMessage(this Exception ex)
        {
            // Matching is done on the full type name, so any type whose name contains
            // "BelvanorException" is cast to ExceptionBase. ex must not be null.
            if (ex.GetType().ToString().Contains("BelvanorException"))
            {
                ExceptionBase aex = (ExceptionBase)ex;
                return aex.DisplayMessage;
            }
            else
            {
                // For other exceptions only the innermost message is returned, and the outer
                // messages are dropped.
                while (ex.InnerException != null)
                    ex = ex.InnerException;

                return ex.Message;
            }
        }
    }
}
