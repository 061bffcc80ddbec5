/*
 * Builds a wizard welcome or closing page in code, with a 164-pixel picture docked left, a
 * 12-point bold title, and a text label anchored on all sides. These are exposed through Image,
 * PageTitle and PageText.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard {
	/// <summary>
	/// Welcome or closing page body: an image on the left, a title and a text beside it.
	/// </summary>
	[Designer(typeof(InfoPageDesigner))]
	public class InfoPage : UserControl {
		private PictureBox picImage;
		private Label lblTitle;
		private Label lblText;

		public InfoPage() {
			picImage = new PictureBox();
			picImage.Dock = DockStyle.Left;
			picImage.Width = 164;
			lblTitle = new Label();
			lblTitle.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);
			lblTitle.Location = new Point(172, 16);
			lblTitle.AutoSize = true;
			lblText = new Label();
			lblText.Location = new Point(172, 56);
			lblText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.AddRange(new Control[] { lblTitle, lblText, picImage });
			Size = new Size(480, 320);
			// Sizing after the 480x320 size is set gives 300x256. The 180 covers the 172-pixel
			// left offset plus an 8-pixel margin, and the 64 covers the 56-pixel top plus 8.
			lblText.Size = new Size(Width - 180, Height - 64);
		}

		[Category("Appearance")]
		public Image Image {
			get { return picImage.Image; }
			set { picImage.Image = value; }
		}

		[Category("Appearance")]
		public string PageTitle {
			get { return lblTitle.Text; }
			set { lblTitle.Text = value; }
		}

		[Category("Appearance")]
		public string PageText {
			get { return lblText.Text; }
			set { lblText.Text = value; }
		}
	}
}
