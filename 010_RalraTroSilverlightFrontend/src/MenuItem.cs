/*
 * Holds the data for one menu entry: its id and text, its owning menu and optional submenu, the
 * XML element it belongs to, the namespace and name of a control, and a mouse position.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Xml.Linq;
using System.Windows.Resources;

namespace RalraTro.SilverlightFrontend
{
    public class MenuItem
    {
        public int Id { get; set;}
        public string Text { get; set; }
        public Menu parentMenu { get; set; }
        public bool hasSubMenu { get; set; }
        public XElement XElem { get; set; }
        public Menu SubMenu { get; set; }
        public string ControlNamespace { get; set; }
        public string ControlName { get; set; }
        public Point mousePos;
    }
}
