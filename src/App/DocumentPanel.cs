using System;
using System.Drawing;

namespace App
{
	public sealed partial class DocumentPanel
	{
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new Size(929, 612);
			this.Name = "DocumentPanel";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The tab shows the panel's text and the board's title; its tool tip the board's file.
		/// </summary>
		private void UpdateText()
		{
			string text = Localizer.Translate(EmbeddedData.Lookup(6390));
			this.Text = string.IsNullOrEmpty(this.view.Title) ? text : text + " - " + this.view.Title;
			this.ToolTipText = this.view.LastPath;
		}

		/// <summary>
		/// The view reloaded its settings or a saved board.
		/// </summary>
		private void OnViewSettingsReloaded(object sender, EventArgs e)
		{
			this.UpdateText();
		}

		/// <summary>
		/// The view changed its language.
		/// </summary>
		private void OnViewLanguageChanged(object sender, EventArgs e)
		{
			this.UpdateText();
		}

		/// <summary>
		/// The view's title changed.
		/// </summary>
		private void OnViewTitleChanged(object sender, EventArgs e)
		{
			this.UpdateText();
		}
	}
}
