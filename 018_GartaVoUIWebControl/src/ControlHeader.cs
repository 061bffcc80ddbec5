/*
 * Renders a title line: CreateChildControls places the litTitle Literal inside a div with class
 * controlheader. Text reads and writes that Literal directly. Because the Literal exists from
 * construction, a Text value set before the child controls are built still appears.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class ControlHeader : CompositeControl
    {
        Literal litTitle = new Literal() ;
        HyperLink lnkSetting = new HyperLink();

        [Description("Displaytext")]
        [Category("")]
        public string Text
        {
            get { return litTitle.Text; }
            set { litTitle.Text = value; }
        }

        protected override void Render(HtmlTextWriter output)
        {
            base.Render(output);
        }

        /// <summary>
        /// 壓到control中的控制項，會與網頁同一個生命週期，可以叫出子控制項
        /// </summary>
        protected override void CreateChildControls()
        {
            base.CreateChildControls();

            this.Controls.Add(new LiteralControl("<div class='controlheader'>"));
            this.Controls.Add(litTitle);
            this.Controls.Add(new LiteralControl("</div>"));

        }
    }
}
