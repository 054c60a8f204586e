/*
 * Serves the game state from two sources. Premium squares and pattern come from the current
 * IGameSettings, while the word list, read from the data directory for the game language, sits in
 * a static field shared by all loaders. Letter counts and values come from LetterDistribution for
 * Tr and from TileData otherwise, and GetCellValue combines them with the premium table to score a
 * placed word.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	public sealed class AssemblyResolver
	{
		private static Dictionary<string, Assembly> loadedAssemblies;

		static AssemblyResolver()
		{
		}
	}

	public sealed partial class WordListLoader : IGameState
	{
		private IGameSettings settings;

		private readonly string wordListPath;

		/// <summary>
		/// Static, so one list serves every loader whatever its language. SetWords and Reset
		/// replace it for all loaders.
		/// </summary>
		private static List<string> words;

		private readonly GameLanguage language;

		/// <summary>
		/// Enum.Parse throws when the saved GameLanguage setting does not name a member exactly,
		/// case included.
		/// </summary>
		public WordListLoader(IGameSettings gameSettings) : this(gameSettings, (GameLanguage)Enum.Parse(typeof(GameLanguage), Settings.Default.GameLanguage))
		{
		}

		/// <summary>
		/// A loader for the game language given, as a saved board holds it.
		/// </summary>
		public WordListLoader(IGameSettings gameSettings, GameLanguage gameLanguage)
		{
			settings = gameSettings;
			language = gameLanguage;
			wordListPath = PathCombiner.Combine(DataDirectoryProvider.GetDataDirectory(), Localizer.GetWordListFileName(Language));
			// The file is read only when the shared list is null or empty. A later loader for
			// another language keeps the list already loaded, even though its wordListPath names
			// its own file.
			if (words == null || ListCounter.Count(words) == 0)
			{
				words = Localizer.ReadWordList(wordListPath);
			}
		}

		public Hashtable PremiumSquares
		{
			get
			{
				return settings.GetPremiumSquares();
			}
		}

		public bool IsActive
		{
			get
			{
				return words != null && words.Count > 0;
			}
		}

		public int TileCount
		{
			get
			{
				int count = 0;
				foreach (LetterTile tile in Tiles)
				{
					count += tile.Count;
				}
				return count;
			}
		}

		public GamePatterns Pattern
		{
			get
			{
				return settings.GetPattern();
			}
		}

		public GameLanguage Language
		{
			get
			{
				return language;
			}
		}

		public string LanguageName
		{
			get
			{
				return language.ToString();
			}
		}

		public List<string> Words
		{
			get
			{
				return words;
			}
		}

		/// <summary>
		/// The letters of the game language with their counts and values.
		/// </summary>
		private List<LetterTile> Tiles
		{
			get
			{
				return language == GameLanguage.Tr ? LetterDistribution.Tiles : TileData.Tiles;
			}
		}

		public int GetLetterValue(char letter)
		{
			object value = (language == GameLanguage.Tr ? LetterDistribution.LetterScores : TileData.LetterValues)[letter];
			// A letter missing from the language's table scores 0 instead of throwing.
			return value == null ? 0 : (int)value;
		}

		public int GetLetterCount(char letter)
		{
			foreach (LetterTile tile in Tiles)
			{
				if (tile.Character == letter)
				{
					return tile.Count;
				}
			}
			return 0;
		}

		public int GetLetterValue(string word)
		{
			int value = 0;
			foreach (char letter in word)
			{
				value += GetLetterValue(letter);
			}
			return value;
		}

		/// <summary>
		/// Letter values of the word, a letter premium where the pattern's table holds the square
		/// (DoubleLetter doubles, TripleLetter triples) and then the word premiums.
		/// </summary>
		public int GetCellValue(CellInfo cell)
		{
			int score = 0;
			int multiplier = 1;
			string word = cell.GetWord();
			for (int index = 0; index < word.Length; index++)
			{
				// Standard steps along columns and Special along rows; any other kind leaves both
				// offsets at 0. For Tr, AB with A on TripleWord and B on DoubleLetter gives 1 + 3
				// × 2 = 7, then 7 × 3 = 21.
				int column = cell.Position.Column + (cell.Kind == PatternKind.Standard ? index : 0);
				int row = cell.Position.Row + (cell.Kind == PatternKind.Special ? index : 0);
				int value = GetLetterValue(word[index]);
				object level = PremiumSquares[BoardLayout.GetCellName(column, row)];
				if (level != null)
				{
					switch ((ScoreLevel)level)
					{
						case ScoreLevel.DoubleLetter:
							value *= 2;
							break;
						case ScoreLevel.TripleLetter:
							value *= 3;
							break;
						// Word premiums multiply together, so two DoubleWord squares give × 4. A
						// level with no case here, such as Star, changes nothing.
						case ScoreLevel.DoubleWord:
							multiplier *= 2;
							break;
						case ScoreLevel.TripleWord:
							multiplier *= 3;
							break;
					}
				}
				score += value;
			}
			return score * multiplier;
		}

		public string GetAlphabet()
		{
			string alphabet = string.Empty;
			foreach (LetterTile tile in Tiles)
			{
				alphabet += tile.Character;
			}
			return alphabet;
		}

		public void ApplySettings(IGameSettings gameSettings)
		{
			settings = gameSettings;
		}

		public void SetWords(List<string> wordList)
		{
			words = wordList;
		}

		/// <summary>
		/// Reads this loader's word list again, for all loaders.
		/// </summary>
		public void Reset()
		{
			words = Localizer.ReadWordList(wordListPath);
		}
	}
}
