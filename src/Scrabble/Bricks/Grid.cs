/*
 * Serializable snapshot of a game: a 15 by 15 character board, rack letters, title, pattern,
 * language and star position.
 */
using System;
using Scrabble.Bricks.Enums;

namespace Scrabble.Bricks
{
	[Serializable]
	public sealed class Grid
	{
		public string GamePattern;

		public string GameLanguage;

		public char[,] board = new char[15, 15];

		public string myLetters = string.Empty;

		public string title = string.Empty;

		public int starColumn = -1;

		public int starRow = -1;
	}
}
