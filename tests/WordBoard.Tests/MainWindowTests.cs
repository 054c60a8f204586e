/*
 * Runs the main window, which docks each board as a document tab, and checks its board commands,
 * its menu windows, exit, and how settings and language changes reach open windows. Start puts the
 * settings into a known state first: En, the standard pattern and the first run already done.
 * Because this happens before the window is built, every test begins from the same board setup. A
 * test that ends the window by other means does without the using block.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App;
using Scrabble.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace WordBoard.Tests
{
	public class MainWindowTests
	{
		private static MainForm2 Start()
		{
			Settings.Default.GameLanguage = "En";
			Settings.Default.LastPattern = "Standart";
			Settings.Default.FirstTime = false;
			MainForm2 main = new MainForm2();
			main.Show();
			return main;
		}

		[Fact]
		public void NewBoardCommandDocksEachBoardAsATabAndCloseBoardClosesTheOneOnView()
		{
			using (MainForm2 main = Start())
			{
				// NewBoard and the menu command each add a tab; closing acts on the active tab,
				// the second one, so the first remains.
				DocumentPanel first = main.NewBoard();
				Private.Click(main, "OnNewBoardClick");
				DockPanel dockPanel = Private.Get<DockPanel>(main, "dockPanel");
				Assert.Equal(2, dockPanel.DocumentsCount);
				Private.Click(main, "OnCloseBoardClick");
				Assert.Same(first, dockPanel.DocumentsToArray()[0]);
			}
		}

		[Fact]
		public void OpenCommandLoadsTheSavedBoardAndCancellingOpensNothing()
		{
			DocumentPanel saved;
			// The board is saved from a standalone view before the main window exists, so the
			// window meets it only through the file.
			DocumentView board = Private.NewBoard("En", out saved);
			Private.Cell(board, 7, 7).Text = "Q";
			board.Title = "Kept";
			string path = Path.GetTempFileName();
			board.Save(path);
			using (MainForm2 main = Start())
			{
				DocumentPanel panel = main.OpenBoard(path);
				DocumentView view = Private.Get<DocumentView>(panel, "view");
				Assert.Equal("Q", Private.Cell(view, 7, 7).Text);
				Assert.Equal("Kept", view.Title);
				Assert.Contains("Kept", panel.Text);
				// Mono's file dialog is a form of its own, outside Application.OpenForms: closing it cancels.
				Form dialog = (Form)typeof(FileDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Private.Get<OpenFileDialog>(main, "openFileDialog"));
				// The timer ticks while the dialog waits for input and closes it once it is
				// visible, which cancels the open.
				Timer timer = new Timer();
				timer.Tick += delegate { if (dialog.Visible) dialog.Close(); };
				timer.Start();
				Private.Click(main, "OnOpenBoardClick");
				timer.Dispose();
				// The cancelled open adds no tab beyond the one from OpenBoard.
				Assert.Equal(1, Private.Get<DockPanel>(main, "dockPanel").DocumentsCount);
			}
			File.Delete(path);
		}

		[Fact]
		public void MenuOpensEachWindowAndExits()
		{
			// No using block here: the exit command is expected to dispose the window itself.
			MainForm2 main = Start();
			Private.Click(main, "OnWordListClick");
			WordListForm words = Private.Get<WordListForm>(main, "wordListForm");
			// A second click reuses the word list window already made rather than building
			// another.
			Private.Click(main, "OnWordListClick");
			Assert.Same(words, Private.Get<WordListForm>(main, "wordListForm"));
			Assert.True(words.Visible);
			Private.Click(main, "OnGuideClick");
			Assert.True(Private.Get<ShapesForm>(main, "shapesForm").Visible);
			Private.Click(main, "OnNotesClick");
			Assert.Single(Application.OpenForms.OfType<NotesForm>());
			bool options = false, chooser = false, about = false;
			// Each callback is set before its click so it can record that the window opened and
			// then close it.
			Private.OnNextWindow<MainForm>(form => { options = true; form.Close(); });
			Private.Click(main, "OnOptionsClick");
			Private.OnNextWindow<formLanguage>(form => { chooser = true; form.Close(); });
			Private.Click(main, "OnChooserClick");
			Private.OnNextWindow<AboutForm>(form => { about = true; form.Close(); });
			Private.Click(main, "OnAboutClick");
			Assert.True(options && chooser && about);
			Private.Click(main, "OnExitClick");
			Assert.True(main.IsDisposed);
		}

		[Fact]
		public void BoardEventsReachTheTabAndLanguageChangeReappliesTheTextsOfOpenWindows()
		{
			using (MainForm2 main = Start())
			{
				DocumentPanel panel = main.NewBoard();
				DocumentView view = Private.Get<DocumentView>(panel, "view");
				view.Title = "Evening";
				// Saving the settings is enough for an open board to take the new TWColor.
				Settings.Default.TWColor = Color.FromArgb(9, 8, 7);
				Settings.Default.Save();
				Assert.Equal(Color.FromArgb(9, 8, 7), Private.Get<Panel>(view, "panel4").BackColor);
				Assert.Contains("Evening", panel.Text);
				view.Title = "Night";
				// The texts are overwritten first, so the asserts show that ChangeLanguage wrote
				// them again in English.
				Private.Get<ToolStripMenuItem>(main, "newBoardMenuItem").Text = "x";
				Private.Get<Button>(view, "btnSolve").Text = "x";
				Localizer.ChangeLanguage();
				Assert.Equal("&New board", Private.Get<ToolStripMenuItem>(main, "newBoardMenuItem").Text);
				Assert.Equal("Solve", Private.Get<Button>(view, "btnSolve").Text);
				Assert.Contains("Night", panel.Text);
				// Closed windows no longer follow the language.
				panel.Close();
				// These windows are disposed right after creation; ChangeLanguage must leave them
				// and the closed board's controls alone, so the overwritten texts stay.
				formLanguage chooser = new formLanguage();
				chooser.Dispose();
				WordListForm words = new WordListForm();
				words.Dispose();
				Private.Get<Button>(view, "btnSolve").Text = "x";
				chooser.Text = "x";
				words.Text = "x";
				Localizer.ChangeLanguage();
				Assert.True(view.IsDisposed);
				Assert.Equal("x", Private.Get<Button>(view, "btnSolve").Text);
				Assert.Equal("x", chooser.Text);
				Assert.Equal("x", words.Text);
			}
		}
	}
}
