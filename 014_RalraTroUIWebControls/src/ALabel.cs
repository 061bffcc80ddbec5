/*
 * Label subclass that adds no behaviour; its constructor just calls the base.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RalraTro.UI.Web.Controls
{
    public class ALabel : System.Web.UI.WebControls.Label
    {
        public ALabel()
            : base () { }
    }
}
