using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App
{
	internal sealed partial class AboutForm : Form
	{
		public AboutForm()
		{
			// The labels and the text box are created here and are null before this call.
			this.InitializeComponent();
			this.Text = string.Format(EmbeddedData.Lookup(19220), this.GetTitle());
			this.labelProductName.Text = this.GetProduct();
			// string.Format throws FormatException if the looked-up format refers to any argument
			// beyond index 0.
			this.labelVersion.Text = string.Format(EmbeddedData.Lookup(19239), this.GetVersion());
			this.labelCopyright.Text = this.GetCopyright();
			this.labelCompanyName.Text = this.GetCompany();
			this.textBoxDescription.Text = this.GetDescription();
			// This assignment comes after the one above, so the translated title is the one shown.
			this.Text = Localizer.Translate(EmbeddedData.Lookup(19262));
			this.labelLicense.Text = Localizer.Translate(EmbeddedData.Lookup(19275));
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private IContainer components;

		private TableLayoutPanel tableLayoutPanel;

		private PictureBox pictureBoxLogo;

		private Label labelProductName;

		private Label labelVersion;

		private Label labelCopyright;

		private Label labelCompanyName;

		private TextBox textBoxDescription;

		private Button buttonOk;

		private Label labelLicense;
	}
}
