/*
 * A link button that carries an array of letters, kept as assigned without copying or checks.
 */
using System.Web.UI.WebControls;
using System.Web.UI;

namespace RalraTro.UI.Web.Controls
{
    public class LetterLinkButton : LinkButton
    {
        private string[] _letters;
        public string[] Letters
        {
            get { return _letters; }
            set { _letters = value; }
        }
    }
}
