using System;

namespace App
{
	public sealed partial class ShapesForm
	{
		/// <summary>
		/// Goes back one page; OnSelectedIndexChanged then updates the buttons.
		/// </summary>
		private void OnPreviousClick(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedIndex > 0)
			{
				this.tabControl.SelectedIndex--;
			}
		}

		/// <summary>
		/// Goes on one page; OnSelectedIndexChanged then updates the buttons.
		/// </summary>
		private void OnNextClick(object sender, EventArgs e)
		{
			if (this.tabControl.SelectedIndex < this.tabControl.TabCount - 1)
			{
				this.tabControl.SelectedIndex++;
			}
		}

		/// <summary>
		/// Keeps the buttons in step with the page, whether a button or a tab changed it: no
		/// previous page on the first one, no next page on the last one.
		/// </summary>
		private void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			this.previousButton.Enabled = this.tabControl.SelectedIndex > 0;
			this.nextButton.Enabled = this.tabControl.SelectedIndex < this.tabControl.TabCount - 1;
		}
	}
}
