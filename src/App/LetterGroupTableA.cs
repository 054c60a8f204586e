/*
 * Builds a fixed table of 48 keys, each fetched from EmbeddedData by number and mapped to a
 * ScoreLevel, and hands it out as an IGameSettings for one board pattern. The constructor fills
 * the table once. GetPremiumSquares then returns that same instance on every call, and GetPattern
 * names the GamePatterns value the table belongs to. The entries interleave all four levels rather
 * than grouping them.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
	public sealed class LetterGroupTableA : IGameSettings
	{
		/// <summary>
		/// Keys are whatever EmbeddedData.Lookup returns and values are ScoreLevel; the field is
		/// readonly, but the Hashtable it holds stays mutable.
		/// </summary>
		private readonly Hashtable levels;

		public LetterGroupTableA()
		{
			// Hashtable.Add throws ArgumentException on a repeated key, so if two lookup numbers
			// ever yield an equal key the constructor fails instead of keeping the later level.
			Hashtable hashtable = new Hashtable();
			// The shape of each entry: the key from lookup 17577 maps to Highest, and the level is
			// the only data stored per entry.
			hashtable.Add(EmbeddedData.Lookup(17577), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(7237), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4549), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4952), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17586), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(7257), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17595), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4560), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5008), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5017), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4578), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17604), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17613), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17624), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17635), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17644), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17653), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5028), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17664), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17673), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(7317), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17684), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4634), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17693), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17702), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4665), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17713), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(7346), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17722), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17731), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5097), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17740), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17751), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17762), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17775), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17786), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17797), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4725), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5108), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5119), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4749), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17810), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(7418), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17823), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(5187), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4760), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(7440), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17834), ScoreLevel.Highest);
			this.levels = hashtable;
		}

		/// <summary>
		/// Returns the live table, not a copy: a caller that adds or removes entries changes what
		/// every later call on this object sees.
		/// </summary>
		public Hashtable GetPremiumSquares()
		{
			return this.levels;
		}

		public GamePatterns GetPattern()
		{
			// A fixed value, independent of the table's contents.
			return GamePatterns.AngryWords;
		}
	}
}
