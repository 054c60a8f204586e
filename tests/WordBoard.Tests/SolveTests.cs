/*
 * Exercises the solver behind a board view. A rack is typed into the tray, Solve clicks the solve
 * button and pumps messages until the view is no longer running, then reads the result rows. Each
 * row's Tag is a CellInfo holding the word, its first cell, its direction and its letter usage.
 * Standard placements run across and Special ones down, and a cell name is a column letter with a
 * 1-based row, so column 7, row 7 is H8. The last test scores a CellInfo directly through
 * WordListLoader with a small premium table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using App;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using Xunit;

namespace WordBoard.Tests
{
	public class SolveTests
	{
		private static DocumentView Board(string rack, out DocumentPanel panel)
		{
			DocumentView view = Private.NewBoard("En", out panel);
			panel.Show();
			// GetTray returns the rack boxes in order, and each gets one letter of rack.
			TextBox[] tray = (TextBox[])Private.Call(view, "GetTray");
			for (int index = 0; index < rack.Length; index++)
				tray[index].Text = rack[index].ToString();
			return view;
		}

		private static List<ListViewItem> Solve(DocumentView view)
		{
			Private.Click(view, "OnSolveClick");
			// The solve does not finish inside the click, so messages are pumped until IsRunning
			// turns false before the list is read.
			Private.PumpUntil(() => !view.IsRunning);
			return Private.Get<ListView>(view, "lstWords").Items.Cast<ListViewItem>().ToList();
		}

		private static bool MadeFrom(string word, string rack)
		{
			// Each letter of word removes one copy from the rack, so a letter must be there as
			// often as it is used: TEA from TEAX holds, TEE from TEA fails on the second E.
			List<char> letters = rack.ToList();
			return word.All(letter => letters.Remove(letter));
		}

		[Fact]
		public void SolveListsRackWordsOverTheCentreAndEmptyRackSaysSo()
		{
			DocumentPanel panel;
			DocumentView view = Board("AERTSNI", out panel);
			List<string> words = Private.Get<IGameState>(view, "gameState").Words;
			List<ListViewItem> rows = Solve(view);
			Assert.NotEmpty(rows);
			Assert.Equal(rows.Count + " words found", Private.Get<Label>(view, "lblFoundCount").Text);
			foreach (ListViewItem row in rows)
			{
				CellInfo cell = (CellInfo)row.Tag;
				Assert.Contains(row.Text, words);
				Assert.True(MadeFrom(row.Text, "AERTSNI"));
				// The fourth sub-item holds the cell name of the word's first letter.
				Assert.Equal(BoardLayout.GetCellName(cell.Position.Column, cell.Position.Row), row.SubItems[3].Text);
				// across is 1 for an across word and 0 for a down one, so the next line measures
				// the centre's offset along the word: an across word of 3 letters starting at
				// column 5 gives 7 - 5 = 2, inside 0 to 2, so it covers the centre.
				int across = cell.Kind == PatternKind.Standard ? 1 : 0;
				Assert.InRange(7 - cell.Position.Column * across - cell.Position.Row * (1 - across), 0, row.Text.Length - 1);
			}
			// RETAINS uses all seven rack letters and so earns the 50 extra points, which the
			// score column adds to the base score.
			ListViewItem bonus = rows.First(row => row.Text == "RETAINS");
			Assert.Equal(7, ((CellInfo)bonus.Tag).LetterUsage);
			Assert.Equal(50, ((CellInfo)bonus.Tag).ExtraScore);
			Assert.Equal(((CellInfo)bonus.Tag).GetScore() + 50, int.Parse(bonus.SubItems[1].Text));
			// With an empty rack nothing can be played, and the count label says so.
			Private.Click(view, "OnClearRackClick");
			Assert.Empty(Solve(view));
			Assert.Equal("No words found", Private.Get<Label>(view, "lblFoundCount").Text);
		}

		[Fact]
		public void PlacementsAgreeTouchNothingAtTheirEndsJoinAndCrossOnlyListedWords()
		{
			DocumentPanel panel;
			// With A at H8, T at I8 and the rack E and S, every placement has to join AT.
			DocumentView view = Board("ES", out panel);
			Private.Cell(view, 7, 7).Text = "A";
			Private.Cell(view, 8, 7).Text = "T";
			List<CellInfo> found = Solve(view).Select(row => (CellInfo)row.Tag).ToList();
			string[] names = found.Select(cell => cell.GetWord() + " " + BoardLayout.GetCellName(cell.Position.Column, cell.Position.Row) + " " + cell.Kind).ToArray();
			Assert.Contains("EAT G8 Standard", names);
			Assert.Contains("ATE H8 Standard", names);
			Assert.Contains("EATS G8 Standard", names);
			Assert.Contains("SEA H6 Special", names);
			Assert.Contains("SET I6 Special", names);
			// EA across would touch the T after it; AT uses no rack letter; SEA across leaves A's T at its end.
			Assert.DoesNotContain("EA G8 Standard", names);
			Assert.DoesNotContain("SEA F8 Standard", names);
			Assert.DoesNotContain(found, cell => cell.GetWord() == "AT");
			// ES below AT would make AE and TS down, and TS is not listed; ES that puts S below A makes AS.
			Assert.DoesNotContain("ES H9 Standard", names);
			Assert.Contains("ES G9 Standard", names);
			// Each cross word scores as a word: AN below TO makes TA and ON, 2 + 2 + 2.
			Private.Click(view, "OnClearBoardClick");
			Private.Cell(view, 7, 7).Text = "T";
			Private.Cell(view, 8, 7).Text = "O";
			Private.Get<TextBox>(view, "txtTray1").Text = "A";
			Private.Get<TextBox>(view, "txtTray2").Text = "N";
			ListViewItem an = Solve(view).First(row => row.Text == "AN" && row.SubItems[3].Text == "H9" && ((CellInfo)row.Tag).Kind == PatternKind.Standard);
			Assert.Equal("6", an.SubItems[1].Text);
			// These placements come from the first board, whose rack had two letters, so each uses
			// one or two of them.
			Assert.All(found, cell => Assert.True(cell.LetterUsage > 0 && cell.LetterUsage <= 2));
			Private.Click(view, "OnClearBoardClick");
			// A lone A in the corner: every placement must reach it or a cell beside it, so none
			// can start past the first two rows and the first two columns at once.
			Private.Cell(view, 0, 0).Text = "A";
			Assert.DoesNotContain(Solve(view), row => ((CellInfo)row.Tag).Position.Row > 1 && ((CellInfo)row.Tag).Position.Column > 1);
		}

		[Fact]
		public void HeaderClickSortsByItsColumnAndAgainReverses()
		{
			DocumentPanel panel;
			DocumentView view = Board("TEA", out panel);
			Solve(view);
			ListView list = Private.Get<ListView>(view, "lstWords");
			// Column 1 is the score; the first click sorts it ascending, the second reverses it.
			Private.Call(view, "OnWordsColumnClick", list, new ColumnClickEventArgs(1));
			List<int> scores = list.Items.Cast<ListViewItem>().Select(row => int.Parse(row.SubItems[1].Text)).ToList();
			Assert.Equal(scores.OrderBy(score => score), scores);
			Private.Call(view, "OnWordsColumnClick", list, new ColumnClickEventArgs(1));
			scores = list.Items.Cast<ListViewItem>().Select(row => int.Parse(row.SubItems[1].Text)).ToList();
			Assert.Equal(scores.OrderByDescending(score => score), scores);
		}

		[Fact]
		public void PreviewShowsTheWordAndApplyKeepsItAndTakesItsLettersFromTheRack()
		{
			DocumentPanel panel;
			DocumentView view = Board("TEAX", out panel);
			// refreshAfterSync is turned off for this test and set back at its end.
			Settings.Default.refreshAfterSync = false;
			ListView list = Private.Get<ListView>(view, "lstWords");
			Solve(view);
			ListViewItem row = list.Items.Cast<ListViewItem>().First(item => item.Text == "TEA" && item.SubItems[4].Text == "Across");
			CellInfo cell = (CellInfo)row.Tag;
			// Selecting the row previews TEA on the board in the preview colour before anything is
			// kept.
			row.Selected = true;
			TextBox first = Private.Cell(view, cell.Position.Column, cell.Position.Row);
			Assert.Equal("T", first.Text);
			Assert.Equal(Settings.Default.previewCellColor, first.BackColor);
			// Apply turns the preview into board letters: the A sits two columns right of the T,
			// and only X is left on the rack.
			Private.Click(view, "OnApplyClick");
			Assert.Equal("T", first.Text);
			Assert.Equal(Settings.Default.fullCellColor, first.BackColor);
			Assert.Equal('A', Private.Get<char[,]>(view, "boardLetters")[cell.Position.Row, cell.Position.Column + 2]);
			Assert.Equal("X", string.Concat(((TextBox[])Private.Call(view, "GetTray")).Select(box => box.Text)));
			Settings.Default.refreshAfterSync = true;
		}

		[Fact]
		public void ResultsWindowListsTheSolutionsWithTheirTotal()
		{
			DocumentPanel panel;
			DocumentView view = Board("TEA", out panel);
			List<ListViewItem> rows = Solve(view);
			Private.Click(view, "OnResultsClick");
			// The results window lists as many rows as the solve, totals their scores in the
			// status bar and orders them by score, lowest first.
			ResultsForm results = Application.OpenForms.OfType<ResultsForm>().Last();
			ListView list = Private.Get<ListView>(results, "listView");
			Assert.Equal(rows.Count, list.Items.Count);
			Assert.Equal(rows.Sum(row => int.Parse(row.SubItems[1].Text)).ToString(), Private.Get<ToolStripStatusLabel>(results, "statusLabelTotal").Text);
			List<int> scores = list.Items.Cast<ListViewItem>().Select(row => int.Parse(row.SubItems[1].Text)).ToList();
			Assert.Equal(scores.OrderBy(score => score), scores);
			results.Close();
		}

		/// <summary>
		/// A settings table with a double word on H8 and a triple letter on I8, used to check the
		/// premiums in GetCellValue.
		/// </summary>
		private sealed class PremiumTable : IGameSettings
		{
			public Hashtable GetPremiumSquares()
			{
				Hashtable table = new Hashtable();
				table.Add("H8", ScoreLevel.DoubleWord);
				table.Add("I8", ScoreLevel.TripleLetter);
				return table;
			}

			public GamePatterns GetPattern()
			{
				return GamePatterns.Standart;
			}
		}

		[Fact]
		public void CellValueCountsLetterValuesAndThePremiumsOfTheTable()
		{
			Settings.Default.GameLanguage = "En";
			WordListLoader state = new WordListLoader(new PremiumTable());
			// CAT across from G8 covers G8, H8 and I8: C 3, A 1 and T 1 tripled to 3 make 7,
			// doubled by H8 to 14.
			CellInfo across = new CellInfo(new TableLayoutPanelCellPosition(6, 7), "CAT", PatternKind.Standard, 0);
			Assert.Equal((3 + 1 + 3) * 2, state.GetCellValue(across));
			// Down from G8 it covers G8, G9 and G10, none of them premium, so the plain sum is 3 +
			// 1 + 1 = 5.
			CellInfo down = new CellInfo(new TableLayoutPanelCellPosition(6, 7), "CAT", PatternKind.Special, 0);
			Assert.Equal(3 + 1 + 1, state.GetCellValue(down));
		}
	}
}
