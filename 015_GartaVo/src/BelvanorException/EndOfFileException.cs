/*
 * Signals an end of file for a named table by formatting the table name into the shared EndOfFile
 * message.
 */
namespace GartaVo.BelvanorException
{
    public class EndOfFileException : ExceptionBase
    {
        public EndOfFileException(string tablename)
        {
            DisplayMessage = string.Format(ErrorMessage.EndOfFile, tablename);
        }
    }
}
