using System;
using System.ComponentModel;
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

		private EventHandler acceptHandler;

		private IContainer components;

		private TextBox textBox;
	}
}
