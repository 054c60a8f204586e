/*
 * Tests the word list window's searches and its copy and meaning commands on an En list. WithForm
 * sets the game language to En for the life of one form and restores it afterwards. Search types
 * the text, picks the search mode by radio button, clicks search and checks that the count label
 * matches the rows found.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using App;
using Scrabble.Properties;
using Xunit;

namespace WordBoard.Tests
{
	public class WordListTests
	{
		static string[] Search(WordListForm form, string text, string radio)
		{
			Private.Get<TextBox>(form, "textBox1").Text = text;
			// radioButton1 to radioButton4 pick starts with, ends with, contains and made of
			// letters, as the tests below use them.
			Private.Get<RadioButton>(form, radio).Checked = true;
			Private.Click(form, "OnSearchClick");
			string[] found = Private.Get<ListBox>(form, "listBox1").Items.Cast<string>().ToArray();
			Assert.Equal(found.Length.ToString(), Private.Get<Label>(form, "label2").Text);
			return found;
		}

		static void WithForm(Action<WordListForm> test)
		{
			string saved = Settings.Default.GameLanguage;
			Settings.Default.GameLanguage = "En";
			try
			{
				using (WordListForm form = new WordListForm())
				{
					test(form);
				}
			}
			finally
			{
				Settings.Default.GameLanguage = saved;
			}
		}

		[Fact]
		public void SearchStartsEndsContains()
		{
			WithForm(form =>
			{
				string[] start = Search(form, "ca", "radioButton1");
				Assert.Contains("CAT", start);
				Assert.All(start, w => Assert.StartsWith("CA", w));
				string[] end = Search(form, "at", "radioButton2");
				Assert.Contains("CAT", end);
				Assert.All(end, w => Assert.EndsWith("AT", w));
				string[] contains = Search(form, "ea", "radioButton3");
				Assert.Contains("TEA", contains);
				Assert.Contains("EAT", contains);
				Assert.All(contains, w => Assert.Contains("EA", w));
			});
		}

		[Fact]
		public void SearchMadeOfLetters()
		{
			WithForm(form =>
			{
				// Every word of the list that takes each of T, A and E once at most, and no other.
				string[] found = Search(form, "tae", "radioButton4");
				// Sorting ordinally makes the comparison independent of the list's order.
				Assert.Equal(new[] { "AE", "AT", "ATE", "EA", "EAT", "ET", "ETA", "TA", "TAE", "TEA" }, found.OrderBy(w => w, StringComparer.Ordinal));
			});
		}

		[Fact]
		public void EmptySearchListsNothing()
		{
			WithForm(form =>
			{
				Assert.NotEmpty(Search(form, "c", "radioButton1"));
				// An empty search text lists nothing, even in starts-with mode, where every word
				// would otherwise match.
				Assert.Empty(Search(form, "", "radioButton1"));
			});
		}

		[Fact]
		public void CopyPutsSelectedWordOnClipboard()
		{
			WithForm(form =>
			{
				Search(form, "cat", "radioButton1");
				Private.Get<ListBox>(form, "listBox1").SelectedItem = "CAT";
				Private.Click(form, "OnCopyClick");
				Assert.Equal("CAT", Clipboard.GetText());
			});
		}

		[Fact]
		public void MeaningOpensHelpForSelectedWord()
		{
			WithForm(form =>
			{
				Search(form, "tea", "radioButton1");
				Private.Get<ListBox>(form, "listBox1").SelectedItem = "TEA";
				Private.Click(form, "OnMeaningClick");
				// The help window is owned by the word list window and carries the word in its
				// title.
				HelpForm help = form.OwnedForms.OfType<HelpForm>().Single();
				Assert.Contains("TEA", help.Text);
				help.Close();
			});
		}
	}
}
