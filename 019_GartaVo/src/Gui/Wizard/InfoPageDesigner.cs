/*
 * Designer for a parent control that turns off the design grid and drops BackgroundImage from the
 * design-time properties, while DrawGrid stays listed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing.Design;

namespace Gui.Wizard {
	public class InfoPageDesigner : ParentControlDesigner {
		protected override bool DrawGrid  {
			get {
				return false;
			}
		}

		protected override void PreFilterProperties(IDictionary properties) {
			base.PreFilterProperties(properties);
			if (properties.Contains("BackgroundImage"))
				properties.Remove("BackgroundImage");
		}
	}
}
