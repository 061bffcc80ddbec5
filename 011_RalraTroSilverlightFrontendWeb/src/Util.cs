using System;
using RalraTro.Localization;

namespace RalraTro.SilverlightFrontend.Web
{
    /// <summary>
    /// Helpers shared by the services.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Return code of a reply whose operation failed.
        /// </summary>
        public const int FAILURE = -1;

        /// <summary>
        /// Records a failed operation in its reply: a non-zero return code and the exception's
        /// message, read from the message table for an AException.
        /// </summary>
        public static void AddExceptionToTransferInstance<T>(Exception ex, ref T transferInstance) where T : OutputBase
        {
            transferInstance.ReturnCode = FAILURE;
            transferInstance.ReturnMessage = Translation.GetMessage(ex, (int?)Translation.DEFAULT_LANGUAGE);
        }
    }
}
