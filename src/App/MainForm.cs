using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using Scrabble.Bricks;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	public sealed partial class MainForm : Form
	{
		/// <summary>
		/// Each combo box is filled from enum member names, so the chosen text can be parsed back
		/// with Enum.Parse.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();
			foreach (string item in Enum.GetNames(typeof(AppLanguage)))
			{
				this.comboBoxAppLanguage.Items.Add(item);
			}
			foreach (string item2 in Enum.GetNames(typeof(GameLanguage)))
			{
				this.comboBoxGameLanguage.Items.Add(item2);
			}
			foreach (string item3 in Enum.GetNames(typeof(GamePatterns)))
			{
				this.comboBoxPattern.Items.Add(item3);
			}
			// Enum.Parse is case-sensitive here and throws ArgumentException when the saved
			// setting is not a GameLanguage member name. That stops the form from being built.
			GameLanguage language = (GameLanguage)Enum.Parse(typeof(GameLanguage), SettingsSource.Default.GameLanguage);
			// The word list file follows the saved game language, not whatever the combo box shows
			// later.
			this.wordListPath = PathCombiner.Combine(DataDirectoryProvider.GetDataDirectory(), Localizer.GetWordListFileName(language));
			// The words are loaded before LoadSettings runs, so they are already in place while
			// the settings are applied.
			this.words = Localizer.ReadWordList(this.wordListPath);
			this.LoadSettings();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private List<string> words;

		private string wordListPath;

		private EventHandler changeHandler;

		private IContainer components;

		private TabControlEx tabControl;

		private TabPage tabPage1;

		private TabPage tabPage2;

		private Button button1;

		private Button button2;

		private Panel panel1;

		private GroupBox groupBox1;

		private Label label1;

		private Panel panel2;

		private Label label2;

		private Panel panel3;

		private Label label3;

		private Panel panel4;

		private Label label4;

		private ColorDialog colorDialog;

		private Panel panel5;

		private Panel panel6;

		private Button button3;

		private Button button4;

		private CheckBox checkBox1;

		private CheckBox checkBox2;

		private CheckBox checkBox3;

		private TabPage tabPage3;

		private Button button5;

		private GroupBox groupBoxAppLanguage;

		private ComboBox comboBoxAppLanguage;

		private TabPage tabPage4;

		private Button button6;

		private GroupBox groupBox2;

		private TextBox textBoxWord;

		private Button button7;

		private Button button8;

		private ListBox listBoxWords;

		private ContextMenuStrip contextMenu;

		private ToolStripMenuItem menuItem1;

		private GroupBox groupBoxGameLanguage;

		private ComboBox comboBoxGameLanguage;

		private TabPage tabPage5;

		private TabPage tabPage6;

		private Button button9;

		private Button button10;

		private Label labelPattern;

		private ComboBox comboBoxPattern;

		private PictureBox pictureBox;

		private Panel panel7;

		private Label label5;

		private Panel panel8;

		private Label label6;

		private Panel panel9;

		private Label label7;

		private Panel panel10;

		private Label label8;

		private ToolStripMenuItem menuItem2;

		private ToolStripSeparator separator;
	}
}
