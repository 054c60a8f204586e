/*
 * Checks the settings store and the windows that edit it: a save and restart, the options window's
 * OK and Cancel, its word list editor, the pattern chooser and the interface language switch. Each
 * test copies every setting with Snapshot first and writes them all back with Restore in finally.
 * This matters because the tests change Settings.Default, which the other test classes also read.
 * The word list test also keeps the bytes of the list file and puts them back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Scrabble.Properties;
using Xunit;

namespace WordBoard.Tests
{
	public class OptionsTests
	{
		/// <summary>
		/// Reads each property through the indexer, so the copy holds the values loaded or assigned
		/// in this process.
		/// </summary>
		private static Dictionary<string, object> Snapshot()
		{
			Dictionary<string, object> saved = new Dictionary<string, object>();
			foreach (SettingsProperty property in Settings.Default.Properties)
			{
				saved[property.Name] = Settings.Default[property.Name];
			}
			return saved;
		}

		// Every setting is written back: Mono saves a setting never assigned in the process empty.
		private static void Restore(Dictionary<string, object> saved)
		{
			foreach (KeyValuePair<string, object> pair in saved)
			{
				Settings.Default[pair.Key] = pair.Value;
			}
			Settings.Default.Save();
		}

		[Fact]
		public void ColourSavedInOneRunAndTheDefaultsAreReadAfterARestart()
		{
			Dictionary<string, object> saved = Snapshot();
			try
			{
				// A first run, from no settings file, changes one colour: a restart reads it and the
				// defaults left alone. The file is the one that Mono's provider names for the runner.
				string path = (string)typeof(LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider").GetProperty("UserLocalFullPath", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				// Deleting the file makes the first instance start from defaults, so the restart
				// shows only what that instance saved.
				File.Delete(path);
				Settings first = new Settings();
				first.TWColor = Color.FromArgb(7, 8, 9);
				first.Save();
				// A fresh instance reads the file again, so it sees the saved colour and, for
				// settings never touched, their default values.
				Settings restarted = new Settings();
				Assert.Equal(Color.FromArgb(7, 8, 9), restarted.TWColor);
				Assert.Equal(Color.FromArgb(152, 186, 194), restarted.DLColor);
				Assert.Equal("English", restarted.AppLanguage);
			}
			finally
			{
				Restore(saved);
			}
		}

		[Fact]
		public void OptionsAreSavedOnOkAndKeptOnCancel()
		{
			Dictionary<string, object> saved = Snapshot();
			try
			{
				// The settings get known values first so the window opens with them.
				Settings.Default.useParallel = false;
				Settings.Default.GameLanguage = "Tr";
				Settings.Default.LastPattern = "Turkish";
				MainForm form = new MainForm();
				Private.Get<CheckBox>(form, "checkBox1").Checked = true;
				Private.Get<ComboBox>(form, "comboBoxPattern").SelectedItem = "Lexulous";
				// Cancel leaves the settings as they were, although the check box and pattern
				// combo were changed.
				Private.Click(form, "OnCancelClick");
				Assert.Equal(DialogResult.Cancel, form.DialogResult);
				Assert.False(Settings.Default.useParallel);
				Assert.Equal("Turkish", Settings.Default.LastPattern);
				// A new window is built because the cancelled one is done; this time OK writes the
				// check box to useParallel and both combos to their settings.
				form = new MainForm();
				Private.Get<CheckBox>(form, "checkBox1").Checked = true;
				Private.Get<ComboBox>(form, "comboBoxGameLanguage").SelectedItem = "En";
				Private.Get<ComboBox>(form, "comboBoxPattern").SelectedItem = "Lexulous";
				Private.Click(form, "OnOkClick");
				Assert.True(Settings.Default.useParallel);
				Assert.Equal("En", Settings.Default.GameLanguage);
				Assert.Equal("Lexulous", Settings.Default.LastPattern);
			}
			finally
			{
				Restore(saved);
			}
		}

		[Fact]
		public void WordIsAddedToListAndFileAndRemoved()
		{
			Dictionary<string, object> saved = Snapshot();
			Settings.Default.GameLanguage = "Tr";
			MainForm form = new MainForm();
			// The list file's path comes from the window, and its bytes are kept so the finally
			// block can undo the add and remove.
			string path = Private.Get<string>(form, "wordListPath");
			byte[] file = File.ReadAllBytes(path);
			try
			{
				ListBox list = Private.Get<ListBox>(form, "listBoxWords");
				TextBox text = Private.Get<TextBox>(form, "textBoxWord");
				int count = list.Items.Count;
				// A blank entry adds nothing.
				text.Text = "  ";
				Private.Click(form, "OnAddWordClick");
				Assert.Equal(count, list.Items.Count);
				text.Text = " qwiz ";
				Private.Click(form, "OnAddWordClick");
				Assert.Contains("QW\u0130Z", list.Items.Cast<string>());
				Assert.Contains("QW\u0130Z", File.ReadAllLines(path));
				list.SelectedItem = "QW\u0130Z";
				// Removing the selected word takes it out of the list and rewrites the file
				// without it.
				Private.Click(form, "OnRemoveWordClick");
				Assert.Equal(count, list.Items.Count);
				Assert.DoesNotContain("QW\u0130Z", File.ReadAllLines(path));
			}
			finally
			{
				File.WriteAllBytes(path, file);
				Restore(saved);
			}
		}

		[Fact]
		public void ChoosingPatternSavesItAndExitCloses()
		{
			Dictionary<string, object> saved = Snapshot();
			try
			{
				Settings.Default.LastPattern = "Turkish";
				formLanguage form = new formLanguage();
				form.Show();
				PictureBox picture = Private.Get<PictureBox>(form, "pbxPattern");
				Image before = picture.Image;
				// Choosing in the combo saves the pattern at once, with no OK step, and loads a
				// different preview image.
				Private.Get<ComboBox>(form, "cbxPattern").SelectedItem = "Lexulous";
				Assert.Equal("Lexulous", Settings.Default.LastPattern);
				Assert.NotSame(before, picture.Image);
				Private.Click(form, "OnExitClick");
				Assert.True(form.IsDisposed);
			}
			finally
			{
				Restore(saved);
			}
		}

		[Fact]
		public void NewInterfaceLanguageOnOkRaisesLanguageChanged()
		{
			Dictionary<string, object> saved = Snapshot();
			bool raised = false;
			// The handler is removed in finally, since LanguageChanged belongs to the type and
			// would otherwise keep it for later tests.
			EventHandler handler = (sender, e) => raised = true;
			Localizer.LanguageChanged += handler;
			try
			{
				Settings.Default.AppLanguage = "English";
				MainForm form = new MainForm();
				Private.Get<ComboBox>(form, "comboBoxAppLanguage").SelectedItem = "Turkce";
				Private.Click(form, "OnOkClick");
				Assert.True(raised);
				Assert.Equal("Turkce", Settings.Default.AppLanguage);
			}
			finally
			{
				Localizer.LanguageChanged -= handler;
				Restore(saved);
				// After the restore, ChangeLanguage puts the texts of open windows back into the
				// restored language.
				Localizer.ChangeLanguage();
			}
		}
	}
}
