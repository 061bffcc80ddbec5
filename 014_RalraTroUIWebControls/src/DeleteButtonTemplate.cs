/*
 * Builds the cells of a DataGrid template column: the grid calls InstantiateIn once per row, and
 * the row type and text given to the constructor decide whether a delete link button or a plain
 * header label goes into that row's container.
 */
namespace RalraTro.UI.Web.Controls
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    // 为 DataGrid 添加删除按钮
    public class DeleteButtonTemplate : ITemplate, INamingContainer
    {
        private ListItemType _type;
        private string _text;

        // 构造函数
        public DeleteButtonTemplate(ListItemType type, string text)
        {
            this._type = type;
            this._text = text;
        }

        // 实现接口成员
        public void InstantiateIn(Control container)
        {
            LinkButton button;
            // Only Item rows get the button and only the Header gets the label; AlternatingItem,
            // Footer and other row types stay empty, so alternating rows show no delete link.
            switch (this._type)
            {
                case ListItemType.Item:
                    button = new LinkButton();
                    // 构造删除按钮
                    button.ID = "lbtDelete";
                    button.Click += new EventHandler(this.lbt_Clicked);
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

        private void lbt_Clicked(object sender, EventArgs e)
        {
        }
    }
}
