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
			// The picture lies above the bar, as wide as it: the constructor centres the bar by the
			// picture's width and puts its top half the picture's height below the middle.
			this.pictureBox.Location = new Point(50, 32);
			this.pictureBox.Size = new Size(200, 16);
			this.pictureBox.Image = Images.loading;
			this.progressBar.Size = new Size(200, 20);
			this.messageLabel.Location = new Point(50, 80);
			this.messageLabel.Size = new Size(200, 20);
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
