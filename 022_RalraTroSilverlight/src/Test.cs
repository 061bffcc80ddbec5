/*
 * Echoes a caller's text back inside a fixed, quoted message.
 */
namespace RalraTro.Silverlight
{
    public class Test
    {
        public static string GetString(string input)
        {
            // A null input gives empty quotes, since string concatenation treats null as empty.
            return "You input '" + input + "'";
        }
    }
}
