using System;
using App;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordBoard.Tests
{
	public class StartTests
	{
		[Fact]
		public void BoardForSavedLanguageReportsLanguageAndPatternTable()
		{
			SettingsSource.Default.GameLanguage = "En";
			WordListLoader state = new WordListLoader(new PatternValueTable());
			using (DocumentPanel panel = new DocumentPanel(state))
			{
				Assert.Equal(GameLanguage.En, state.Language);
				Assert.Equal(GamePatterns.Standart, state.Patterns);
				Assert.Equal(new PatternValueTable().GetOptionTable().Count, state.LetterTable.Count);
				Assert.Contains("HELLO", state.Words);
			}
		}
	}
}
