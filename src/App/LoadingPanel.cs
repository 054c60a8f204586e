using System;

namespace App
{
	public sealed partial class LoadingPanel
	{
		/// <summary>
		/// Raised when the user cancels the work the panel stands for.
		/// </summary>
		public event EventHandler Completed
		{
			add
			{
				completedHandler += value;
			}
			remove
			{
				completedHandler -= value;
			}
		}

		private void InitializeLabels()
		{
			titleLabel.Text = Localizer.Translate("Searching for words...");
			messageLabel.Text = string.Empty;
			cancelButton.Text = Localizer.Translate("Cancel");
		}

		/// <summary>
		/// Records the progress in percent; the timer shows it, so any thread may call this.
		/// </summary>
		public void SetProgress(int value)
		{
			progress = value;
		}

		private void OnTimerTick(object sender, EventArgs e)
		{
			progressBar.Value = Math.Min(progress, 100);
			messageLabel.Text = progress + " %";
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			if (completedHandler != null)
			{
				completedHandler(this, EventArgs.Empty);
			}
		}
	}
}
