/*
 * Designer for a parent control that hides the design grid and takes BackgroundImage and DrawGrid
 * off the property list.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;

namespace Gui.Wizard {
	public class HeaderDesigner : ParentControlDesigner {
		protected override bool DrawGrid {
			get {
				return false;
			}
		}

		protected override void PreFilterProperties(IDictionary properties) {
			// The base list is built first, so the removals act on its entries.
			base.PreFilterProperties(properties);
			if (properties.Contains("BackgroundImage"))
				properties.Remove("BackgroundImage");
			if (properties.Contains("DrawGrid"))
				properties.Remove("DrawGrid");
		}
	}
}
