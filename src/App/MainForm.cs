/*
 * Settings dialog. On opening, it fills its language and pattern lists from enum names, loads the
 * word list for the saved game language, and copies the saved colours, options and choices into
 * the controls. The OK handler writes every control back to the saved settings in one step, while
 * Cancel discards changes. The word page edits an in-memory list that is kept in step with the
 * list box and rewritten to the word-list file after each add or remove.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Scrabble.Bricks;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	public sealed partial class MainForm : Form
	{
		public MainForm()
		{
			this.InitializeComponent();
			// Items are the enum member names, so a saved setting string can be selected directly
			// and the selected text can later be passed to Enum.Parse.
			foreach (string item in Enum.GetNames(typeof(AppLanguage)))
			{
				this.comboBoxAppLanguage.Items.Add(item);
			}
			foreach (string item in Enum.GetNames(typeof(GameLanguage)))
			{
				this.comboBoxGameLanguage.Items.Add(item);
			}
			foreach (string item in Enum.GetNames(typeof(GamePatterns)))
			{
				this.comboBoxPattern.Items.Add(item);
			}
			// Enum.Parse throws if the saved GameLanguage string is not a member name, which stops
			// the form from opening.
			GameLanguage language = (GameLanguage)Enum.Parse(typeof(GameLanguage), Settings.Default.GameLanguage);
			this.wordListPath = PathCombiner.Combine(DataDirectoryProvider.GetDataDirectory(), Localizer.GetWordListFileName(language));
			// The list must be read before LoadSettings, which copies it into listBoxWords.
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

		/// <summary>
		/// Puts the saved settings and the word list into the controls.
		/// </summary>
		private void LoadSettings()
		{
			Settings settings = Settings.Default;
			this.panel1.BackColor = settings.TWColor;
			this.panel2.BackColor = settings.TLColor;
			this.panel3.BackColor = settings.DWColor;
			this.panel4.BackColor = settings.DLColor;
			this.panel7.BackColor = settings.defaultCellColor;
			this.panel8.BackColor = settings.fullCellColor;
			this.panel9.BackColor = settings.previewCellColor;
			this.panel10.BackColor = settings.starCellColor;
			this.checkBox1.Checked = settings.useParallel;
			this.checkBox2.Checked = settings.refreshAfterSync;
			this.checkBox3.Checked = settings.refreshAfterReload;
			this.comboBoxAppLanguage.SelectedItem = settings.AppLanguage;
			this.comboBoxGameLanguage.SelectedItem = settings.GameLanguage;
			this.comboBoxPattern.SelectedItem = settings.LastPattern;
			// ToArray takes a snapshot, so later edits must update both words and the list box
			// separately.
			this.listBoxWords.Items.AddRange(this.words.ToArray());
		}

		/// <summary>
		/// A click on a colour swatch lets the user pick its colour.
		/// </summary>
		private void OnSwatchClick(object sender, EventArgs e)
		{
			// Only valid on Panel senders; any other control raises InvalidCastException. The
			// dialog starts on the current colour, and Cancel leaves the swatch as it was.
			Panel swatch = (Panel)sender;
			this.colorDialog.Color = swatch.BackColor;
			if (this.colorDialog.ShowDialog(this) == DialogResult.OK)
			{
				swatch.BackColor = this.colorDialog.Color;
			}
		}

		private void OnPatternSelected(object sender, EventArgs e)
		{
			// Works because the items are enum names; an empty or hand-edited text would make
			// Enum.Parse throw.
			this.pictureBox.Image = formLanguage.GetPatternImage((GamePatterns)Enum.Parse(typeof(GamePatterns), this.comboBoxPattern.Text));
		}

		/// <summary>
		/// Writes every page back into the settings and saves them; a new interface language is
		/// applied at once.
		/// </summary>
		private void OnOkClick(object sender, EventArgs e)
		{
			Settings settings = Settings.Default;
			settings.TWColor = this.panel1.BackColor;
			settings.TLColor = this.panel2.BackColor;
			settings.DWColor = this.panel3.BackColor;
			settings.DLColor = this.panel4.BackColor;
			settings.defaultCellColor = this.panel7.BackColor;
			settings.fullCellColor = this.panel8.BackColor;
			settings.previewCellColor = this.panel9.BackColor;
			settings.starCellColor = this.panel10.BackColor;
			settings.useParallel = this.checkBox1.Checked;
			settings.refreshAfterSync = this.checkBox2.Checked;
			settings.refreshAfterReload = this.checkBox3.Checked;
			// Compared before the assignment below overwrites the old value; swapping the two
			// lines would always yield false.
			bool languageChanged = settings.AppLanguage != this.comboBoxAppLanguage.Text;
			settings.AppLanguage = this.comboBoxAppLanguage.Text;
			settings.GameLanguage = this.comboBoxGameLanguage.Text;
			settings.LastPattern = this.comboBoxPattern.Text;
			settings.Save();
			if (languageChanged)
			{
				// Runs only after Save, so the new language is already stored when it is called.
				Localizer.ChangeLanguage();
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void OnCancelClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Adds the typed word, upper-cased by the rules of the saved game language, to the list
		/// and its file. Empty and known words are skipped.
		/// </summary>
		private void OnAddWordClick(object sender, EventArgs e)
		{
			// Turkish casing differs from invariant casing: typed "kiş" becomes "KİŞ" under tr-TR
			// but "KIŞ" under invariant rules, so this choice decides which form is stored and
			// matched.
			CultureInfo culture = Settings.Default.GameLanguage == GameLanguage.Tr.ToString() ? new CultureInfo("tr-TR") : CultureInfo.InvariantCulture;
			string word = this.textBoxWord.Text.Trim().ToUpper(culture);
			// Contains compares exact strings, so after upper-casing, a word differing only in
			// letter case from a stored one is caught as known.
			if (word.Length == 0 || this.words.Contains(word))
			{
				return;
			}
			this.words.Add(word);
			this.listBoxWords.Items.Add(word);
			// The whole file is rewritten from words on each add, so the file's line order is the
			// list's order.
			File.WriteAllLines(this.wordListPath, this.words);
			this.textBoxWord.Clear();
		}

		/// <summary>
		/// Removes the selected word from the list and its file.
		/// </summary>
		private void OnRemoveWordClick(object sender, EventArgs e)
		{
			string word = this.listBoxWords.SelectedItem as string;
			if (word == null)
			{
				return;
			}
			// Remove drops only the first match; the file is then rewritten to match the list.
			this.words.Remove(word);
			this.listBoxWords.Items.Remove(word);
			File.WriteAllLines(this.wordListPath, this.words);
		}

		private void OnCopyWordClick(object sender, EventArgs e)
		{
			if (this.listBoxWords.SelectedItem != null)
			{
				Clipboard.SetText((string)this.listBoxWords.SelectedItem);
			}
		}

		/// <summary>
		/// In-memory word list; the file and the list box mirror its contents.
		/// </summary>
		private List<string> words;

		/// <summary>
		/// Set once in the constructor from the game language saved at opening time.
		/// </summary>
		private string wordListPath;

		private EventHandler changeHandler;

		private IContainer components;

		private TabControlEx tabControl;

		private TabPage tabPage1;

		private TabPage tabPage2;

		private Button button1;

		private Button button2;

		/// <summary>
		/// panel1 to panel4 and panel7 to panel10 are the colour swatches that LoadSettings and
		/// OnOkClick map one-to-one to the TW, TL, DW, DL and cell colour settings.
		/// </summary>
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

		private ToolStripMenuItem removeMenuItem;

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

		private ToolStripMenuItem copyMenuItem;

		private ToolStripSeparator separator;
	}
}
