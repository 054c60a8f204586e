using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class HelpForm
	{
		private void InitializeComponent()
		{
			this.helpTextBox = new RichTextBox();
			this.SuspendLayout();
			// helpTextBox
			this.helpTextBox.BackColor = SystemColors.Window;
			this.helpTextBox.Dock = DockStyle.Fill;
			this.helpTextBox.Name = "helpTextBox";
			this.helpTextBox.ReadOnly = true;
			this.helpTextBox.TabIndex = 0;
			// HelpForm
			this.ClientSize = new Size(420, 320);
			this.Controls.Add(this.helpTextBox);
			this.Name = "HelpForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Meaning";
			this.ResumeLayout(false);
		}
	}
}
