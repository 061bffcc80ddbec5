/*
 * Missing-record exception whose Message is ErrorMessage.RecordNotFound formatted with the source
 * and key.
 */
using System;

namespace GartaVo.BelvanorException
{
    public class RecordNotFound : ExceptionBase
    {
        public RecordNotFound(string source, string key)
        {
            string[] msgParam = new string[] { source, key };
            DisplayMessage = String.Format(ErrorMessage.RecordNotFound, msgParam);
        }
    }
}
