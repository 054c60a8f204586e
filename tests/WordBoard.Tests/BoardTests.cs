/*
 * Drives one board view through its private controls and handlers to check cell and rack input,
 * the star menu, clearing, pattern choice, the title entry and a save and load round trip.
 * Private.NewBoard builds the view inside a docking panel for a given game language. Each test
 * then reads the view's letter grid, layout and game state by member name. The letter grid is
 * indexed row first, while Private.Cell takes column then row, so cell (3, 4) is grid [4, 3].
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using App;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using Xunit;

namespace WordBoard.Tests
{
	public class BoardTests
	{
		[Fact]
		public void LettersKeepOneLetterOfTheAlphabetWithTheSettingsColours()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("Tr", out panel);
			TextBox cell = Private.Cell(view, 3, 4);
			cell.Text = "i";
			// On a Tr board a lower-case i becomes the dotted capital İ, and the grid holds the
			// same letter as the cell.
			Assert.Equal("İ", cell.Text);
			Assert.Equal('İ', Private.Get<char[,]>(view, "boardLetters")[4, 3]);
			Assert.Equal(Settings.Default.fullCellColor, cell.BackColor);
			Assert.Equal(Settings.Default.cellForeColor, cell.ForeColor);
			// A cell keeps one letter: when a second arrives, the new one stays, upper-cased, so
			// İk leaves K.
			cell.Text = "İk";
			Assert.Equal("K", cell.Text);
			// Typed as a user types: at the caret, over the letter the cell holds.
			cell.SelectedText = "a";
			Assert.Equal("A", cell.Text);
			// With the caret at the start, the b lands before the A and still replaces it, so the
			// typed letter wins whether it comes after or before the held one.
			cell.SelectionStart = 0;
			cell.SelectedText = "b";
			Assert.Equal("B", cell.Text);
			// A character outside the alphabet empties the cell, puts the blank marker _ back in
			// the grid and restores the empty-cell colour.
			cell.Text = "7";
			Assert.Equal(string.Empty, cell.Text);
			Assert.Equal('_', Private.Get<char[,]>(view, "boardLetters")[4, 3]);
			Assert.Equal(Settings.Default.defaultCellColor, cell.BackColor);
			TextBox tray = Private.Get<TextBox>(view, "txtTray1");
			// The rack follows the same alphabet: w is not a Turkish letter and is dropped, while
			// ş is kept as Ş.
			tray.Text = "w";
			Assert.Equal(string.Empty, tray.Text);
			tray.Text = "ş";
			Assert.Equal("Ş", tray.Text);
			// The legend panels take their colours from the settings.
			Assert.Equal(Settings.Default.TWColor, Private.Get<Panel>(view, "panel4").BackColor);
			Assert.Equal(Settings.Default.DLColor, Private.Get<Panel>(view, "panel7").BackColor);
		}

		[Fact]
		public void CellMenuSetsAndClearsTheStar()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("En", out panel);
			panel.Show();
			TextBox cell = Private.Cell(view, 2, 5);
			// The menu of a right click on the cell, as Mono opens it.
			ContextMenuStrip menu = Private.Get<ContextMenuStrip>(view, "contextMenuStrip4");
			// Setting the source control makes the menu act on this cell, column 2 and row 5, as a
			// right click on it would.
			Private.Call(menu, "SetSourceControl", cell);
			Private.Click(view, "OnSetStarClick");
			BoardLayout layout = Private.Get<BoardLayout>(view, "boardLayout");
			Assert.Equal(2, layout.StarColumn);
			Assert.Equal(5, layout.StarRow);
			Assert.Equal(Settings.Default.starCellColor, cell.BackColor);
			// Clearing sets the star column to -1, the no-star value, and gives the cell back the
			// empty-cell colour.
			Private.Click(view, "OnClearStarClick");
			Assert.Equal(-1, layout.StarColumn);
			Assert.Equal(Settings.Default.defaultCellColor, cell.BackColor);
			panel.Close();
		}

		[Fact]
		public void ClearEmptiesBoardAndRack()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("En", out panel);
			Private.Cell(view, 7, 7).Text = "A";
			Private.Get<TextBox>(view, "txtTray7").Text = "B";
			// One click empties both the board cell and the rack box, and the grid goes back to _.
			Private.Click(view, "OnClearBoardClick");
			Assert.Equal(string.Empty, Private.Cell(view, 7, 7).Text);
			Assert.Equal(string.Empty, Private.Get<TextBox>(view, "txtTray7").Text);
			Assert.Equal('_', Private.Get<char[,]>(view, "boardLetters")[7, 7]);
		}

		[Fact]
		public void ChoosingPatternAppliesItsTableAndSavesIt()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("En", out panel);
			IGameState state = Private.Get<IGameState>(view, "gameState");
			// The index is the enum value, so the combo lists the patterns in enum order; the
			// choice only takes effect when OnPatternCommitted runs.
			Private.Get<ComboBox>(view, "cbxPatterns").SelectedIndex = (int)GamePatterns.Wordfeud;
			Private.Click(view, "OnPatternCommitted");
			Assert.Equal(GamePatterns.Wordfeud, state.Pattern);
			// The new pattern's premium squares are those of LetterKindTable, compared by count.
			Assert.Equal(new LetterKindTable().GetPremiumSquares().Count, state.PremiumSquares.Count);
			Assert.Equal("Wordfeud", Private.Get<Label>(view, "lblPattern").Text);
			// The choice is also written to the settings as the last pattern, while the language
			// label keeps its value.
			Assert.Equal("Wordfeud", Settings.Default.LastPattern);
			Assert.Equal("En", Private.Get<Label>(view, "lblLanguage").Text);
		}

		[Fact]
		public void TitleEntryHandsTheTitleToTheBoardAndItsTab()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("En", out panel);
			// The callback is set up before the click so it is waiting when the click opens the
			// entry window; it types the title and confirms it.
			Private.OnNextWindow<TextEntryForm>(form =>
			{
				form.EntryText = "Sunday game";
				Private.Click(form, "OnOkClick");
			});
			Private.Click(view, "OnTitleClick");
			Assert.Equal("Sunday game", view.Title);
			Assert.Equal("Sunday game", Private.Get<TextBox>(view, "txtTitle").Text);
			// The title reaches the view, its title box and the tab text of the docking panel.
			Assert.Contains("Sunday game", panel.Text);
		}

		[Fact]
		public void SavedBoardLoadsBackWholeInItsOwnLanguage()
		{
			DocumentPanel panel;
			DocumentView view = Private.NewBoard("Tr", out panel);
			// HELLO runs across row 7 from column 5 to 9, so the grid's [7, 8] holds the second L.
			for (int col = 0; col < 5; col++)
				Private.Cell(view, 5 + col, 7).Text = "HELLO"[col].ToString();
			Private.Get<TextBox>(view, "txtTray1").Text = "A";
			Private.Get<TextBox>(view, "txtTray2").Text = "B";
			Private.Get<BoardLayout>(view, "boardLayout").StarColumn = 3;
			Private.Get<BoardLayout>(view, "boardLayout").StarRow = 9;
			Private.Get<ComboBox>(view, "cbxPatterns").SelectedIndex = (int)GamePatterns.Literati;
			Private.Click(view, "OnPatternCommitted");
			view.Title = "Saved";
			string path = Path.GetTempFileName();
			view.Save(path);
			DocumentPanel other;
			// The second board is made in En, so the Tr language, pattern, star and title that
			// come back must all be read from the file.
			DocumentView loaded = Private.NewBoard("En", out other);
			loaded.Load(path);
			Assert.Equal("HELLO", string.Concat(Private.Cell(loaded, 5, 7).Text, Private.Cell(loaded, 6, 7).Text, Private.Cell(loaded, 7, 7).Text, Private.Cell(loaded, 8, 7).Text, Private.Cell(loaded, 9, 7).Text));
			Assert.Equal('L', Private.Get<char[,]>(loaded, "boardLetters")[7, 8]);
			Assert.Equal("AB", Private.Get<TextBox>(loaded, "txtTray1").Text + Private.Get<TextBox>(loaded, "txtTray2").Text);
			Assert.Equal(3, Private.Get<BoardLayout>(loaded, "boardLayout").StarColumn);
			Assert.Equal(9, Private.Get<BoardLayout>(loaded, "boardLayout").StarRow);
			Assert.Equal(GamePatterns.Literati, Private.Get<IGameState>(loaded, "gameState").Pattern);
			Assert.Equal(GameLanguage.Tr, Private.Get<IGameState>(loaded, "gameState").Language);
			// Typing i afterwards gives İ, which shows the loaded board uses the Tr alphabet and
			// not the one it was created with.
			Private.Cell(loaded, 0, 0).Text = "i";
			Assert.Equal("İ", Private.Cell(loaded, 0, 0).Text);
			Assert.Equal("Saved", loaded.Title);
			// Loading records the file as the board's last path and renames the tab.
			Assert.Equal(path, loaded.LastPath);
			Assert.Contains("Saved", other.Text);
			File.Delete(path);
		}
	}
}
