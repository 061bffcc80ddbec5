/*
 * Event data naming a menu item by integer ID, with a namespace and a class name for a control,
 * each kept in a plain get/set property over a private field.
 */
using System;

namespace RalraTro.SilverlightFrontend
{
    public class MenuEventArgs : EventArgs
    {
        int _itemId;
        string _controlClassImplementationNamespace;
        string _controlClassImplementationName;        

        public int itemId { get { return _itemId; } set { _itemId = value; } }
        /// <summary>
        /// ControlNamespace and ControlName are the public names for the longer
        /// _controlClassImplementation fields.
        /// </summary>
        public string ControlNamespace { get { return _controlClassImplementationNamespace; } set { _controlClassImplementationNamespace = value; } }
        public string ControlName { get { return _controlClassImplementationName; } set { _controlClassImplementationName = value; } }
    }
}
