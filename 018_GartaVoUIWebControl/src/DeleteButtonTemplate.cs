/*
 * An ITemplate that fills a list cell according to the item type given to its constructor. For
 * Item rows it adds a LinkButton with ID lbtDelete, the given text and CommandName DeleteRecord; a
 * click bubbles up that command to the containing data control. For Header rows it adds a Label
 * showing the same text. Other item types add nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GartaVo.UI.Web.Control
{
    public class DeleteButtonTemplate : ITemplate, INamingContainer
    {
        ListItemType _type;
        string _text;

        public DeleteButtonTemplate(ListItemType type, string text)
        {
            this._type = type;
            this._text = text;
        }

        public void InstantiateIn(System.Web.UI.Control container)
        {

            LinkButton button = new LinkButton();


            switch (_type)
            {
                case ListItemType.Item:
                    button.ID = "lbtDelete";

                    button.Click += new EventHandler(lbt_Clicked);
                    container.Controls.Add(button);
                    button.Text = this._text;
                    button.CommandName = "DeleteRecord";
                    break;


                case ListItemType.Header:
                    Label lbl = new Label();
                    lbl.Text = this._text;
                    container.Controls.Add(lbl);
                    break;

            }

        }

        void lbt_Clicked(object sender, EventArgs e)
        {

        }
    }
}
