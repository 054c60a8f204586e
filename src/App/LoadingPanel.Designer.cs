using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
	public sealed partial class LoadingPanel
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.pictureBox = new PictureBox();
			this.messageLabel = new Label();
			this.timer = new Timer(this.components);
			this.titleLabel = new Label();
			this.progressBar = new ProgressBar();
			this.cancelButton = new Button();
			this.SuspendLayout();
			this.titleLabel.Dock = DockStyle.Top;
			this.titleLabel.Height = 28;
			this.titleLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.titleLabel.Font = new Font(this.Font, FontStyle.Bold);
			this.pictureBox.Location = new Point(8, 40);
			this.pictureBox.Size = new Size(32, 32);
			this.pictureBox.Image = Images.loading;
			this.messageLabel.Location = new Point(48, 48);
			this.messageLabel.Size = new Size(240, 20);
			this.progressBar.Size = new Size(200, 20);
			this.cancelButton.Size = new Size(75, 26);
			this.cancelButton.Click += this.OnCancelClick;
			this.timer.Interval = 100;
			this.timer.Tick += this.OnTimerTick;
			this.Controls.Add(this.pictureBox);
			this.BackColor = SystemColors.Info;
			this.BorderStyle = BorderStyle.FixedSingle;
			this.Size = new Size(300, 120);
			this.ResumeLayout(false);
		}
	}
}
