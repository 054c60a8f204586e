/*
 * A small dialog with one text box that sends its text back through an event. OK first raises
 * Accepted, then closes with DialogResult.OK; Cancel closes with DialogResult.Cancel and never
 * raises Accepted. EntryText reads and writes the text box directly, so it can be set before the
 * dialog is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App
{
	public sealed partial class TextEntryForm : Form
	{
		public TextEntryForm()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// components is null when no designer component needs disposal. base.Dispose still
			// runs either way.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Raised by OK before the window closes, so the handler can read EntryText.
		/// </summary>
		public event EventHandler Accepted
		{
			add
			{
				this.acceptHandler += value;
			}
			remove
			{
				this.acceptHandler -= value;
			}
		}

		public string EntryText
		{
			get
			{
				return this.textBox.Text;
			}
			set
			{
				this.textBox.Text = value;
			}
		}

		private void InitializeComponent()
		{
			Button buttonOk = new Button();
			Button buttonCancel = new Button();
			this.textBox = new TextBox();
			this.SuspendLayout();
			this.textBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBox.Location = new Point(12, 12);
			this.textBox.Name = "textBox";
			this.textBox.Size = new Size(276, 20);
			this.textBox.TabIndex = 0;
			buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOk.Location = new Point(132, 44);
			buttonOk.Name = "buttonOk";
			buttonOk.Size = new Size(75, 25);
			buttonOk.TabIndex = 1;
			buttonOk.Text = "OK";
			buttonOk.Click += new EventHandler(this.OnOkClick);
			buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.Location = new Point(213, 44);
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Size = new Size(75, 25);
			buttonCancel.TabIndex = 2;
			buttonCancel.Text = "Cancel";
			this.AcceptButton = buttonOk;
			this.CancelButton = buttonCancel;
			this.ClientSize = new Size(300, 80);
			this.Controls.Add(this.textBox);
			this.Controls.Add(buttonOk);
			this.Controls.Add(buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TextEntryForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Title";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void OnOkClick(object sender, EventArgs e)
		{
			if (this.acceptHandler != null)
			{
				// Handlers run while the form is still open, so they can read EntryText; if a
				// handler throws, the form does not close.
				this.acceptHandler(this, EventArgs.Empty);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private EventHandler acceptHandler;

		private IContainer components;

		private TextBox textBox;
	}
}
