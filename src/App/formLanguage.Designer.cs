using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Scrabble.Properties;

namespace App
{
	partial class formLanguage
	{
		/// <summary>
		/// Creates the language and pattern choosers, the start option and the close button.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.grpGameLanguage = new GroupBox();
			this.pbxFlag = new PictureBox();
			this.cbxLanguage = new ComboBox();
			this.grpBoardPatterns = new GroupBox();
			this.lblPattern = new Label();
			this.cbxPattern = new ComboBox();
			this.pbxPattern = new PictureBox();
			this.chkShowAtStart = new CheckBox();
			this.btnExit = new Button();
			this.grpGameLanguage.SuspendLayout();
			this.grpBoardPatterns.SuspendLayout();
			this.SuspendLayout();
			this.grpGameLanguage.Controls.AddRange(new Control[] { this.pbxFlag, this.cbxLanguage });
			this.grpGameLanguage.Location = new Point(8, 8);
			this.grpGameLanguage.Name = "grpGameLanguage";
			this.grpGameLanguage.Size = new Size(344, 70);
			this.grpGameLanguage.Text = "Game language";
			this.pbxFlag.BorderStyle = BorderStyle.FixedSingle;
			this.pbxFlag.Location = new Point(12, 20);
			this.pbxFlag.Name = "pbxFlag";
			this.pbxFlag.Size = new Size(64, 40);
			this.pbxFlag.SizeMode = PictureBoxSizeMode.Zoom;
			this.cbxLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxLanguage.Location = new Point(90, 30);
			this.cbxLanguage.Name = "cbxLanguage";
			this.cbxLanguage.Size = new Size(150, 21);
			this.cbxLanguage.TabIndex = 0;
			this.cbxLanguage.SelectedIndexChanged += new EventHandler(this.OnLanguageSelected);
			this.grpBoardPatterns.Controls.AddRange(new Control[] { this.lblPattern, this.cbxPattern, this.pbxPattern });
			this.grpBoardPatterns.Location = new Point(8, 84);
			this.grpBoardPatterns.Name = "grpBoardPatterns";
			this.grpBoardPatterns.Size = new Size(344, 200);
			this.grpBoardPatterns.Text = "Board pattern";
			this.lblPattern.AutoSize = true;
			this.lblPattern.Location = new Point(12, 24);
			this.lblPattern.Name = "lblPattern";
			this.lblPattern.Text = "Pattern:";
			this.cbxPattern.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbxPattern.Location = new Point(90, 20);
			this.cbxPattern.Name = "cbxPattern";
			this.cbxPattern.Size = new Size(150, 21);
			this.cbxPattern.TabIndex = 1;
			this.cbxPattern.SelectedIndexChanged += new EventHandler(this.OnPatternSelected);
			this.pbxPattern.BorderStyle = BorderStyle.FixedSingle;
			this.pbxPattern.Location = new Point(12, 50);
			this.pbxPattern.Name = "pbxPattern";
			this.pbxPattern.Size = new Size(320, 140);
			this.pbxPattern.SizeMode = PictureBoxSizeMode.Zoom;
			// The option mirrors the FirstTime setting and saves it when it changes.
			this.chkShowAtStart.Checked = Settings.Default.FirstTime;
			this.chkShowAtStart.Location = new Point(8, 296);
			this.chkShowAtStart.Name = "chkShowAtStart";
			this.chkShowAtStart.Size = new Size(200, 24);
			this.chkShowAtStart.TabIndex = 2;
			this.chkShowAtStart.Text = "Show this at start";
			this.chkShowAtStart.CheckedChanged += new EventHandler(this.OnOptionsCheckedChanged);
			this.btnExit.Location = new Point(277, 296);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(75, 23);
			this.btnExit.TabIndex = 3;
			this.btnExit.Text = "Close";
			this.btnExit.Click += new EventHandler(this.OnExitClick);
			this.AcceptButton = this.btnExit;
			this.CancelButton = this.btnExit;
			this.ClientSize = new Size(360, 330);
			this.Controls.AddRange(new Control[] { this.grpGameLanguage, this.grpBoardPatterns, this.chkShowAtStart, this.btnExit });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "formLanguage";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Language and pattern";
			this.grpBoardPatterns.ResumeLayout(false);
			this.grpBoardPatterns.PerformLayout();
			this.grpGameLanguage.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
