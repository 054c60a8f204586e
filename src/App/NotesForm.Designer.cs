using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class NotesForm
	{
		private void InitializeComponent()
		{
			this.textBox = new TextBox();
			this.SuspendLayout();
			// textBox: the whole window is the note.
			this.textBox.AcceptsTab = true;
			this.textBox.Dock = DockStyle.Fill;
			this.textBox.Multiline = true;
			this.textBox.Name = "textBox";
			this.textBox.ScrollBars = ScrollBars.Vertical;
			this.textBox.TabIndex = 0;
			// NotesForm
			this.ClientSize = new Size(400, 300);
			this.Controls.Add(this.textBox);
			this.Name = "NotesForm";
			this.Text = "Notes";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
