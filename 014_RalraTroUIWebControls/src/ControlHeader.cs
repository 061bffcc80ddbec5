/*
 * Shows a title string inside a div with the class controlheader. The title lives in a Literal
 * that exists from construction, so Text can be set before the child controls are built.
 * CreateChildControls then wraps that Literal in the opening and closing div markup.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace RalraTro.UI.Web.Controls
{
    public class ControlHeader : CompositeControl
    {
        Literal litTitle = new Literal();
        HyperLink lnkSetting = new HyperLink();

        [System.ComponentModel.Category("")]
        [System.ComponentModel.Description("Displaytext")]
        public string Text
        {
            get { return litTitle.Text; }
            set { litTitle.Text = value; }
        }

        protected override void Render(HtmlTextWriter output)
        {
            base.Render(output);
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            // Keep these three adds in this order so the title lands between the div tags.
            this.Controls.Add(new LiteralControl("<div class='controlheader'>"));
            this.Controls.Add(litTitle);
            this.Controls.Add(new LiteralControl("</div>"));
        }
    }
}
