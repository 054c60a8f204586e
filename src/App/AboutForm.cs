using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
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
			// Each Get method needs its attribute on the assembly: GetCustomAttribute returns null
			// when it is missing, and reading its property then throws.
			this.labelCopyright.Text = this.GetCopyright();
			this.labelCompanyName.Text = this.GetCompany();
			this.textBoxDescription.Text = this.GetDescription();
			// This assignment comes after the one above, so the translated title is the one shown.
			this.Text = Localizer.Translate(EmbeddedData.Lookup(19262));
			this.labelLicense.Text = Localizer.Translate(EmbeddedData.Lookup(19275));
		}

		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose, never from the finalizer
			// path, and only when it was created.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the controls are built so the table arranges itself once at
		/// the end; the row percentages add up to 100, with 40 going to the description.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel = new TableLayoutPanel();
			this.pictureBoxLogo = new PictureBox();
			this.labelProductName = new Label();
			this.labelVersion = new Label();
			this.labelCopyright = new Label();
			this.labelCompanyName = new Label();
			this.textBoxDescription = new TextBox();
			this.labelLicense = new Label();
			this.buttonOk = new Button();
			this.tableLayoutPanel.SuspendLayout();
			((ISupportInitialize)this.pictureBoxLogo).BeginInit();
			this.SuspendLayout();
			// tableLayoutPanel: the logo on the left over every row, the texts on the right.
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67F));
			this.tableLayoutPanel.Controls.Add(this.pictureBoxLogo, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.labelProductName, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.labelVersion, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.labelCopyright, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.labelCompanyName, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.textBoxDescription, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.labelLicense, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.buttonOk, 1, 6);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 7;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
			this.tableLayoutPanel.TabIndex = 0;
			this.tableLayoutPanel.SetRowSpan(this.pictureBoxLogo, 7);
			// pictureBoxLogo
			this.pictureBoxLogo.Dock = DockStyle.Fill;
			this.pictureBoxLogo.Image = Images.scrabbleLogo;
			this.pictureBoxLogo.Name = "pictureBoxLogo";
			this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBoxLogo.TabStop = false;
			// labelProductName
			this.labelProductName.Dock = DockStyle.Fill;
			this.labelProductName.Margin = new Padding(6, 0, 3, 0);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.TextAlign = ContentAlignment.MiddleLeft;
			// labelVersion
			this.labelVersion.Dock = DockStyle.Fill;
			this.labelVersion.Margin = new Padding(6, 0, 3, 0);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.TextAlign = ContentAlignment.MiddleLeft;
			// labelCopyright
			this.labelCopyright.Dock = DockStyle.Fill;
			this.labelCopyright.Margin = new Padding(6, 0, 3, 0);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.TextAlign = ContentAlignment.MiddleLeft;
			// labelCompanyName
			this.labelCompanyName.Dock = DockStyle.Fill;
			this.labelCompanyName.Margin = new Padding(6, 0, 3, 0);
			this.labelCompanyName.Name = "labelCompanyName";
			this.labelCompanyName.TextAlign = ContentAlignment.MiddleLeft;
			// textBoxDescription
			this.textBoxDescription.Dock = DockStyle.Fill;
			this.textBoxDescription.Margin = new Padding(6, 3, 3, 3);
			this.textBoxDescription.Multiline = true;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.ReadOnly = true;
			this.textBoxDescription.ScrollBars = ScrollBars.Both;
			this.textBoxDescription.TabStop = false;
			// labelLicense
			this.labelLicense.Dock = DockStyle.Fill;
			this.labelLicense.Margin = new Padding(6, 0, 3, 0);
			this.labelLicense.Name = "labelLicense";
			this.labelLicense.TextAlign = ContentAlignment.MiddleLeft;
			// buttonOk: closes the box with DialogResult.OK, by Enter or Escape too.
			this.buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.buttonOk.DialogResult = DialogResult.OK;
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new Size(75, 23);
			this.buttonOk.TabIndex = 0;
			this.buttonOk.Text = "&OK";
			// AboutForm
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonOk;
			this.ClientSize = new Size(435, 283);
			this.Controls.Add(this.tableLayoutPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.Padding = new Padding(9);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			((ISupportInitialize)this.pictureBoxLogo).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The assembly's title, or its file name where the title is empty.
		/// </summary>
		private string GetTitle()
		{
			string title = Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyTitleAttribute>().Title;
			// An empty or null title falls back to the file name, so a Location of "dir/App.exe"
			// gives "App".
			return string.IsNullOrEmpty(title) ? Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location) : title;
		}

		private string GetProduct()
		{
			return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyProductAttribute>().Product;
		}

		private string GetVersion()
		{
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		private string GetCopyright()
		{
			return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
		}

		private string GetCompany()
		{
			return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyCompanyAttribute>().Company;
		}

		private string GetDescription()
		{
			return Assembly.GetExecutingAssembly().GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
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
