/*
 * A Label subclass that adds nothing and behaves exactly like Label.
 */
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class ALabel:Label
    {
    }
}
