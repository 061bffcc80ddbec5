/*
 * Builds a wizard page header in code, with a bold title at the top left, a description below it
 * and a 64-pixel image docked right. These are exposed through Title, Description and Image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard {
	/// <summary>
	/// Page header: a bold title, a description below it and an image on the right.
	/// </summary>
	[Designer(typeof(HeaderDesigner))]
	public class Header : UserControl {
		private Label lblTitle;
		private Label lblDescription;
		private PictureBox picIcon;

		public Header() {
			lblTitle = new Label();
			// The bold font is derived from the control's Font at construction.
			lblTitle.Font = new Font(Font, FontStyle.Bold);
			lblTitle.Location = new Point(8, 8);
			lblTitle.AutoSize = true;
			lblDescription = new Label();
			lblDescription.Location = new Point(24, 28);
			lblDescription.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			picIcon = new PictureBox();
			picIcon.Dock = DockStyle.Right;
			picIcon.Size = new Size(64, 64);
			picIcon.SizeMode = PictureBoxSizeMode.CenterImage;
			Controls.AddRange(new Control[] { lblTitle, lblDescription, picIcon });
			Size = new Size(400, 64);
			// The width leaves room for the 24-pixel left offset and the picture: 400 - 24 - 64 =
			// 312 pixels. The right anchor then keeps that margin as the header resizes.
			lblDescription.Width = Width - 24 - picIcon.Width;
		}

		[Category("Appearance")]
		public string Title {
			get { return lblTitle.Text; }
			set { lblTitle.Text = value; }
		}

		[Category("Appearance")]
		public string Description {
			get { return lblDescription.Text; }
			set { lblDescription.Text = value; }
		}

		[Category("Appearance")]
		public Image Image {
			get { return picIcon.Image; }
			set { picIcon.Image = value; }
		}
	}
}
