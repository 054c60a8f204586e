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
			this.fileMenuItem = new ToolStripMenuItem();
			this.newBoardMenuItem = new ToolStripMenuItem();
			this.separator1 = new ToolStripSeparator();
			this.openBoardMenuItem = new ToolStripMenuItem();
			this.startTimer = new Timer(this.components);
			this.timer2 = new Timer(this.components);
			this.exitMenuItem = new ToolStripMenuItem();
			this.toolsMenuItem = new ToolStripMenuItem();
			this.wordListMenuItem = new ToolStripMenuItem();
			this.notesMenuItem = new ToolStripMenuItem();
			this.separator2 = new ToolStripSeparator();
			this.optionsMenuItem = new ToolStripMenuItem();
			this.chooserMenuItem = new ToolStripMenuItem();
			this.openFileDialog = new OpenFileDialog();
			this.helpMenuItem = new ToolStripMenuItem();
			this.guideMenuItem = new ToolStripMenuItem();
			this.separator3 = new ToolStripSeparator();
			this.aboutMenuItem = new ToolStripMenuItem();
			this.windowMenuItem = new ToolStripMenuItem();
			this.closeBoardMenuItem = new ToolStripMenuItem();
			this.closeAllMenuItem = new ToolStripMenuItem();
			this.toolTip = new ToolTip(this.components);
			this.menuStrip.SuspendLayout();
			this.SuspendLayout();
			// File: new board, open board, exit. Tools: word list, notes, options, language and
			// pattern. Window: close board, close all. Help: guide, about.
			this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.toolsMenuItem, this.windowMenuItem, this.helpMenuItem });
			this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.newBoardMenuItem, this.openBoardMenuItem, this.separator1, this.exitMenuItem });
			this.newBoardMenuItem.Image = Images.NewIcon;
			this.newBoardMenuItem.ShortcutKeys = Keys.Control | Keys.N;
			this.newBoardMenuItem.Click += this.OnNewBoardClick;
			this.openBoardMenuItem.Image = Images.load24;
			this.openBoardMenuItem.ShortcutKeys = Keys.Control | Keys.O;
			this.openBoardMenuItem.Click += this.OnOpenBoardClick;
			this.exitMenuItem.Image = Images.Close;
			this.exitMenuItem.Click += this.OnExitClick;
			this.toolsMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.wordListMenuItem, this.notesMenuItem, this.separator2, this.optionsMenuItem, this.chooserMenuItem });
			this.wordListMenuItem.Image = Images.table;
			this.wordListMenuItem.Click += this.OnWordListClick;
			this.notesMenuItem.Click += this.OnNotesClick;
			this.optionsMenuItem.Image = Images.update;
			this.optionsMenuItem.Click += this.OnOptionsClick;
			this.chooserMenuItem.Click += this.OnChooserClick;
			this.windowMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.closeBoardMenuItem, this.closeAllMenuItem });
			this.closeBoardMenuItem.Click += this.OnCloseBoardClick;
			this.closeAllMenuItem.Click += this.OnCloseAllClick;
			this.helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.guideMenuItem, this.separator3, this.aboutMenuItem });
			this.guideMenuItem.Image = Images.ViewHelp;
			this.guideMenuItem.Click += this.OnGuideClick;
			this.aboutMenuItem.Image = Images.question;
			this.aboutMenuItem.Click += this.OnAboutClick;
			this.openFileDialog.Filter = "Boards (*.board)|*.board|All files (*.*)|*.*";
			this.startTimer.Interval = 500;
			this.startTimer.Tick += this.OnStartTimerTick;
			this.startTimer.Enabled = true;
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
