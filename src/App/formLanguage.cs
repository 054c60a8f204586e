/*
 * Lets the player pick the game language and the board pattern, saving each into Settings.Default
 * as soon as it is chosen, and shows a picture for each choice. The constructor lists every
 * GameLanguage and GamePatterns name, preselects the saved ones, sets the interface language from
 * the current thread culture and subscribes to Localizer.LanguageChanged, which Dispose undoes.
 * ArrangeImages reads the saved settings rather than the combo boxes, so the selection handlers
 * save before calling it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	/// <summary>
	/// Language and pattern selector form.
	/// </summary>
	public sealed partial class formLanguage : System.Windows.Forms.Form
	{
		// Control variables
		private IContainer components;
		private Label lblPattern;
		private PictureBox pbxFlag;
		private ComboBox cbxLanguage;
		private GroupBox grpGameLanguage;
		private GroupBox grpBoardPatterns;
		private ComboBox cbxPattern;
		private PictureBox pbxPattern;
		private CheckBox chkShowAtStart;
		private Button btnExit;

		/// <summary>
		/// Macro constructor
		/// </summary>
		public formLanguage()
		{
			this.InitializeComponent();

			// Attach language change event
			Localizer.LanguageChanged += this.OnLanguageChanged;

            foreach (string name in Enum.GetNames(typeof(GameLanguage)))
            {
                this.cbxLanguage.Items.Add(name);
            }

			foreach (string value in Enum.GetNames(typeof(GamePatterns)))
			{
                this.cbxPattern.Items.Add(value);
            }

			// Enum.Parse throws if the saved text is not a member name. SelectedIndex then takes
			// the numeric value, treating member values as item positions from 0.
			GameLanguage language = (GameLanguage)Enum.Parse(typeof(GameLanguage), Settings.Default.GameLanguage);
            this.cbxLanguage.SelectedIndex = Convert.ToInt32(language);

			GamePatterns pattern = (GamePatterns)Enum.Parse(typeof(GamePatterns), Settings.Default.LastPattern);
            this.cbxPattern.SelectedIndex = Convert.ToInt32(pattern);

			// The previous interface language is kept to tell whether the culture check below
			// changes it.
			string firstSave = Settings.Default.AppLanguage;
			if (Thread.CurrentThread.CurrentCulture.Name == EmbeddedData.Lookup(7208))
				Settings.Default.AppLanguage = AppLanguage.Turkce.ToString();
			else
				Settings.Default.AppLanguage = AppLanguage.English.ToString();

			// Texts are re-applied only when the interface language actually changed.
			if (firstSave != Settings.Default.AppLanguage)
				Localizer.ChangeLanguage();

			this.ArrangeImages();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The static event would otherwise keep a reference to this form after it is gone.
				Localizer.LanguageChanged -= this.OnLanguageChanged;
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The picture of a board pattern (every one a blank placeholder in this build).
		/// </summary>
		internal static Bitmap GetPatternImage(GamePatterns pattern)
		{
			// Patterns with no case of their own fall to the default picture.
			switch (pattern)
			{
				case GamePatterns.Turkish: return Images.Kelimelik;
				case GamePatterns.AlphaJax: return Images.AlphaJax;
				case GamePatterns.AngryWords: return Images.AngryWords;
				case GamePatterns.DroidWords: return Images.DroidWords;
				case GamePatterns.Lexulous: return Images.Lexulous;
				case GamePatterns.Literati: return Images.Literati;
				case GamePatterns.Wordfeud: return Images.WordFeud;
				case GamePatterns.WordsByPost: return Images.WordsByPost;
				case GamePatterns.WordsWithFriends: return Images.WordsWithFriends;
				case GamePatterns.WordsSmith: return Images.WordSmith;
				case GamePatterns.WordWise: return Images.WordWise;
				default: return Images.Standart;
			}
		}

		/// <summary>
		/// Shows the flag of the saved game language (no flag art exists: two board pictures stand
		/// in for the Turkish and the English flag) and the picture of the saved pattern.
		/// </summary>
		private void ArrangeImages()
		{
			this.pbxFlag.Image = Settings.Default.GameLanguage == GameLanguage.Tr.ToString() ? Images.Kelimelik : Images.scrabble;
			this.pbxPattern.Image = GetPatternImage((GamePatterns)Enum.Parse(typeof(GamePatterns), Settings.Default.LastPattern));
		}

		private void OnLanguageSelected(object sender, EventArgs e)
		{
			// The combo text is an enum member name, the form that Enum.Parse expects when the
			// setting is read back.
			Settings.Default.GameLanguage = this.cbxLanguage.Text;
			Settings.Default.Save();
			this.ArrangeImages();
		}

		private void OnPatternSelected(object sender, EventArgs e)
		{
			Settings.Default.LastPattern = this.cbxPattern.Text;
			Settings.Default.Save();
			this.ArrangeImages();
		}

		private void OnOptionsCheckedChanged(object sender, EventArgs e)
		{
			// A ticked box saves FirstTime as true and an unticked one as false, straight away.
			Settings.Default.FirstTime = this.chkShowAtStart.Checked;
			Settings.Default.Save();
		}

		private void OnExitClick(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Re-applies the window's texts.
		/// </summary>
		private void OnLanguageChanged(object sender, EventArgs e)
		{
			this.Text = Localizer.Translate("Language and pattern");
			this.grpGameLanguage.Text = Localizer.Translate("Game language");
			this.grpBoardPatterns.Text = Localizer.Translate("Board pattern");
			this.lblPattern.Text = Localizer.Translate("Pattern:");
			this.chkShowAtStart.Text = Localizer.Translate("Show this at start");
			this.btnExit.Text = Localizer.Translate("Close");
		}
	}
}
