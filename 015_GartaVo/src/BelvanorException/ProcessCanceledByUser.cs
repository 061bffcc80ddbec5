namespace GartaVo.BelvanorException
{
    /// <summary>
    /// Exception thrown when user cancels a program action as part 
    /// of C# <see cref="DialogResult"/> interface 
    /// </summary>
    public class ProcessCanceledByUser : ExceptionBase
    {
        /// <summary>
        /// Creates exception
        /// </summary>
        /// <param name="additionalUserInfo">information corresponding to the action being closed</param>
        /// <seealso cref="ErrorMessage.ProcessCanceledByUser"/>
        public ProcessCanceledByUser(string additionalUserInfo)
        {
            // The user info fills the format placeholder of the message template, and the result
            // is stored as the text shown to the user.
            DisplayMessage = string.Format(ErrorMessage.ProcessCanceledByUser, additionalUserInfo);
        }
    }
}
