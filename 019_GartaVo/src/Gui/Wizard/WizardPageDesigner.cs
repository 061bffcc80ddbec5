/*
 * Gives a wizard page a design-time "Remove Page" verb. Its handler removes the page inside one
 * designer transaction and brackets the change with component-change notifications so the designer
 * tracks it.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows;
namespace Gui.Wizard
{
	public class WizardPageDesigner:System.Windows.Forms.Design.ParentControlDesigner
	{
		public override System.ComponentModel.Design.DesignerVerbCollection Verbs
		{
			get {
				// A fresh collection is built on every read of Verbs.
				System.ComponentModel.Design.DesignerVerbCollection coll = new System.ComponentModel.Design.DesignerVerbCollection();
				coll.Add(new System.ComponentModel.Design.DesignerVerb("Remove Page",new EventHandler(this.handleRemovePage)));
				return coll;
			}
		}
		private void handleRemovePage(object sender,EventArgs e)
		{
			WizardPage thisPage = (this.Control as WizardPage);
			System.ComponentModel.Design.IDesignerHost dh = (System.ComponentModel.Design.IDesignerHost)this.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
			System.ComponentModel.Design.IComponentChangeService cs = (System.ComponentModel.Design.IComponentChangeService)this.GetService(typeof(System.ComponentModel.Design.IComponentChangeService));
			System.ComponentModel.Design.DesignerTransaction t = dh.CreateTransaction("Remove Page");
			// A page hosted in a Wizard is taken out of both the Pages list and the Controls
			// collection, then destroyed through the host; any other page is only disposed.
			if (thisPage.Parent is Wizard)
			{
				Wizard w = (thisPage.Parent as Wizard);
				cs.OnComponentChanging(w,null);
				w.Pages.Remove(thisPage);
				w.Controls.Remove(thisPage);
				cs.OnComponentChanged(w,null,null,null);
				dh.DestroyComponent(thisPage);
			}
			else
			{
				cs.OnComponentChanging(thisPage,null);
				thisPage.Dispose();
				cs.OnComponentChanged(thisPage,null,null,null);
			}

			// Committing closes the transaction, so the steps above count as one designer action.
			t.Commit();
		}
	}
}
//End Namespace
