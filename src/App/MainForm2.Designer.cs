using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace App
{
	public sealed partial class MainForm2
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.menuStrip = new MenuStrip();
			this.menuItem1 = new ToolStripMenuItem();
			this.menuItem2 = new ToolStripMenuItem();
			this.separator1 = new ToolStripSeparator();
			this.menuItem3 = new ToolStripMenuItem();
			this.timer1 = new Timer(this.components);
			this.timer2 = new Timer(this.components);
			this.menuItem4 = new ToolStripMenuItem();
			this.menuItem5 = new ToolStripMenuItem();
			this.menuItem6 = new ToolStripMenuItem();
			this.menuItem7 = new ToolStripMenuItem();
			this.separator2 = new ToolStripSeparator();
			this.menuItem8 = new ToolStripMenuItem();
			this.menuItem9 = new ToolStripMenuItem();
			this.openFileDialog = new OpenFileDialog();
			this.menuItem10 = new ToolStripMenuItem();
			this.menuItem11 = new ToolStripMenuItem();
			this.separator3 = new ToolStripSeparator();
			this.menuItem12 = new ToolStripMenuItem();
			this.menuItem13 = new ToolStripMenuItem();
			this.menuItem14 = new ToolStripMenuItem();
			this.menuItem15 = new ToolStripMenuItem();
			this.toolTip = new ToolTip(this.components);
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// File: new board, open board, exit. Tools: word list, notes, options, language and
			// pattern. Window: close board, close all. Help: guide, about.
			this.menuStrip.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem5, this.menuItem13, this.menuItem10 });
			this.menuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem2, this.menuItem3, this.separator1, this.menuItem4 });
			this.menuItem2.Image = Images.NewIcon;
			this.menuItem2.ShortcutKeys = Keys.Control | Keys.N;
			this.menuItem2.Click += this.OnNewBoardClick;
			this.menuItem3.Image = Images.load24;
			this.menuItem3.ShortcutKeys = Keys.Control | Keys.O;
			this.menuItem3.Click += this.OnOpenBoardClick;
			this.menuItem4.Image = Images.Close;
			this.menuItem4.Click += this.OnExitClick;
			this.menuItem5.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem6, this.menuItem7, this.separator2, this.menuItem8, this.menuItem9 });
			this.menuItem6.Image = Images.table;
			this.menuItem6.Click += this.OnWordListClick;
			this.menuItem7.Click += this.OnNotesClick;
			this.menuItem8.Image = Images.update;
			this.menuItem8.Click += this.OnOptionsClick;
			this.menuItem9.Click += this.OnChooserClick;
			this.menuItem13.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem14, this.menuItem15 });
			this.menuItem14.Click += this.OnCloseBoardClick;
			this.menuItem15.Click += this.OnCloseAllClick;
			this.menuItem10.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem11, this.separator3, this.menuItem12 });
			this.menuItem11.Image = Images.ViewHelp;
			this.menuItem11.Click += this.OnGuideClick;
			this.menuItem12.Image = Images.question;
			this.menuItem12.Click += this.OnAboutClick;
			this.openFileDialog.Filter = "Boards (*.board)|*.board|All files (*.*)|*.*";
			this.timer1.Interval = 500;
			this.timer1.Tick += this.OnStartTimerTick;
			this.timer1.Enabled = true;
			// MainForm2
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.ClientSize = new Size(960, 680);
			this.Name = "MainForm2";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ApplyTexts();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
