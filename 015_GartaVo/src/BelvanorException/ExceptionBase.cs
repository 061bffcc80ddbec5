using System;

namespace GartaVo.BelvanorException
{
    /// <summary>
    /// Base of the framework's own exceptions: DisplayMessage holds the text for the user and is
    /// also the exception's Message.
    /// </summary>
    public class ExceptionBase : Exception
    {
        public ExceptionBase()
        {
        }

        public string DisplayMessage { get; set; }

        public override string Message
        {
            get { return DisplayMessage ?? base.Message; }
        }
    }
}
