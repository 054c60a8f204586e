/*
 * Checks that the main window opens with its menu and docks a new board that takes its language
 * and pattern from the settings.
 */
using System.Windows.Forms;
using App;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordBoard.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowOpensWithMenuAndDocksABoardOfTheSavedLanguageAndPattern()
		{
			Settings.Default.GameLanguage = "En";
			Settings.Default.LastPattern = "Standart";
			Settings.Default.FirstTime = false;
			using (MainForm2 main = new MainForm2())
			{
				main.Show();
				Assert.Equal(4, Private.Get<MenuStrip>(main, "menuStrip").Items.Count);
				DocumentPanel panel = main.NewBoard();
				Assert.Same(panel, Private.Get<DockPanel>(main, "dockPanel").ActiveDocument);
				IGameState state = Private.Get<IGameState>(panel, "gameState");
				Assert.Equal(GameLanguage.En, state.Language);
				Assert.Equal(GamePatterns.Standart, state.Pattern);
				Assert.Equal(new PatternValueTable().GetPremiumSquares().Count, state.PremiumSquares.Count);
				// A 15 by 15 board has 225 cell controls.
				Assert.Equal(225, Private.Get<TableLayoutPanel>(Private.Get<DocumentView>(panel, "view"), "tlpBoard").Controls.Count);
			}
		}
	}
}
