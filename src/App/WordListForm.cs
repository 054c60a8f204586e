/*
 * Searches the form's word collection by prefix, suffix, substring or available letters, then lets
 * the user copy a result or open its meaning. InitializeControls must run after the designer has
 * created the controls. ApplyTexts runs at start and again on every language change. The game
 * language setting is read again on each search and each meaning lookup.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	public sealed partial class WordListForm
	{
		/// <summary>
		/// Initial state after InitializeComponent: the window's texts, "Starts with" checked and
		/// a count of 0.
		/// </summary>
		private void InitializeControls()
		{
			this.ApplyTexts();
			this.radioButton1.Checked = true;
			this.label2.Text = "0";
		}

		private void ApplyTexts()
		{
			this.Text = Localizer.Translate("Word List");
			this.groupBox1.Text = Localizer.Translate("Search");
			this.groupBox2.Text = Localizer.Translate("Words");
			this.radioButton1.Text = Localizer.Translate("Starts with");
			this.radioButton2.Text = Localizer.Translate("Ends with");
			this.radioButton3.Text = Localizer.Translate("Contains");
			this.radioButton4.Text = Localizer.Translate("Made of these letters");
			this.button1.Text = Localizer.Translate("Search");
			this.copyMenuItem.Text = Localizer.Translate("Copy");
			this.meaningMenuItem.Text = Localizer.Translate("Meaning");
			this.label1.Text = Localizer.Translate("Found:");
		}

		private void OnLanguageChanged(object sender, EventArgs e)
		{
			this.ApplyTexts();
		}

		private static GameLanguage GetLanguage()
		{
			// Throws when the GameLanguage setting does not name a member of the enum.
			return (GameLanguage)Enum.Parse(typeof(GameLanguage), Settings.Default.GameLanguage);
		}

		/// <summary>
		/// Lists the words that match the search text in the checked mode; an empty text lists none.
		/// </summary>
		private void OnSearchClick(object sender, EventArgs e)
		{
			// Turkish upper-casing maps "i" to "İ", while the invariant culture maps it to "I", so
			// the search text only matches Turkish words under tr-TR.
			CultureInfo culture = GetLanguage() == GameLanguage.Tr ? new CultureInfo("tr-TR") : CultureInfo.InvariantCulture;
			string text = this.textBox1.Text.Trim().ToUpper(culture);
			this.listBox1.BeginUpdate();
			this.listBox1.Items.Clear();
			foreach (string word in this.words)
			{
				// An empty or all-space text skips every word, so the list is cleared and the
				// count shows 0. Comparisons are ordinal, so they depend on the exact case
				// produced by ToUpper above.
				if (text.Length > 0 && ((this.radioButton1.Checked && word.StartsWith(text, StringComparison.Ordinal))
					|| (this.radioButton2.Checked && word.EndsWith(text, StringComparison.Ordinal))
					|| (this.radioButton3.Checked && word.IndexOf(text, StringComparison.Ordinal) >= 0)
					|| (this.radioButton4.Checked && IsMadeOf(word, text))))
				{
					this.listBox1.Items.Add(word);
				}
			}
			this.listBox1.EndUpdate();
			// The count label always matches the list just filled.
			this.label2.Text = this.listBox1.Items.Count.ToString();
		}

		/// <summary>
		/// True when each letter of word can be taken from letters, each letter used once, as from
		/// a rack.
		/// </summary>
		private static bool IsMadeOf(string word, string letters)
		{
			// Each matched letter is removed from letters, so repeats need repeats. "ADA" against
			// "DAAX" leaves "DAX", then "AX", then "X", and returns true; "ADDA" fails at the
			// second D.
			foreach (char letter in word)
			{
				int index = letters.IndexOf(letter);
				if (index < 0)
				{
					return false;
				}
				letters = letters.Remove(index, 1);
			}
			return true;
		}

		private void OnWordSelected(object sender, EventArgs e)
		{
			// The "as" cast gives null when nothing is selected, which clears textBox2.
			this.textBox2.Text = this.listBox1.SelectedItem as string;
		}

		private void OnCopyClick(object sender, EventArgs e)
		{
			if (this.listBox1.SelectedItem != null)
			{
				Clipboard.SetText((string)this.listBox1.SelectedItem);
			}
		}

		private void OnMeaningClick(object sender, EventArgs e)
		{
			if (this.listBox1.SelectedItem != null)
			{
				// A new modeless HelpForm opens for each request, using the current language
				// setting.
				new HelpForm((string)this.listBox1.SelectedItem, GetLanguage()).Show(this);
			}
		}
	}
}
