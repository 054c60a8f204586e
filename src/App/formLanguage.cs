using System;
using System.ComponentModel;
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
		private Label lblColumnPattern;
		private PictureBox pbxFlag;
		private ComboBox cbxLanguage;
		private GroupBox grpInitialLetters;
		private GroupBox grpBoardPatterns;
		private ComboBox cbxPattern;
		private PictureBox pbxPattern;
		private CheckBox cbxOptions;
		private Button btnExit;

		/// <summary>
		/// Macro constructor
		/// </summary>
		public formLanguage()
		{
			this.InitializeComponent();

			// Attach language change event
			Localizer.LanguageChanged += this.OnLanguageChanged;

            // Items follow Enum.GetNames order, so the indexes set below match only while
            // GameLanguage and GamePatterns values run 0, 1, 2… in declaration order.
            foreach (string strDummy in Enum.GetNames(typeof(GameLanguage)))
            {
                this.cbxLanguage.Items.Add(strDummy);
            }

			foreach (string value in Enum.GetNames(typeof(GamePatterns)))
			{
                this.cbxPattern.Items.Add(value);
            }

			// Enum.Parse throws if the saved name is not a member of the enum.
			GameLanguage language = (GameLanguage)Enum.Parse(typeof(GameLanguage), SettingsSource.Default.GameLanguage);
            this.cbxLanguage.SelectedIndex = Convert.ToInt32(language);

			GamePatterns pattern = (GamePatterns)Enum.Parse(typeof(GamePatterns), SettingsSource.Default.LastPattern);
            this.cbxPattern.SelectedIndex = Convert.ToInt32(pattern);

			// Kept so Localizer.ChangeLanguage runs only when the culture-based choice differs
			// from the stored one.
			string firstSave = SettingsSource.Default.AppLanguage;
			// Every other culture falls back to English.
			if (Thread.CurrentThread.CurrentCulture.Name == EmbeddedData.Lookup(7208))
				SettingsSource.Default.AppLanguage = AppLanguage.Turkce.ToString();
			else
				SettingsSource.Default.AppLanguage = AppLanguage.English.ToString();

			if (firstSave != SettingsSource.Default.AppLanguage)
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
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
