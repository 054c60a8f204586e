using System.Collections.Generic;
using Scrabble.Bricks;

namespace App
{
	public sealed class WordListProvider : IGameState
	{
		private IGameSettings settings;

		private readonly string wordListPath;

		/// <summary>
		/// Static, so every WordListProvider instance shares one list. Assigning it anywhere
		/// replaces it for all.
		/// </summary>
		private static List<string> words;
	}
}
