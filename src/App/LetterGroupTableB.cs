/*
 * Holds a second fixed mapping, 57 keys drawn from EmbeddedData by number to a ScoreLevel, exposed
 * through IGameSettings for a different board pattern. It works like the other LetterGroupTable
 * classes: one fill in the constructor, after which GetPremiumSquares hands out that table and
 * GetPattern returns a constant. Several lookup numbers are shared with LetterGroupTableA but
 * carry other levels here, so the tables cannot be merged by key.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
	public sealed class LetterGroupTableB : IGameSettings
	{
		/// <summary>
		/// Filled once and never replaced; the same instance is shared with every caller of
		/// GetPremiumSquares.
		/// </summary>
		private readonly Hashtable levels;

		public LetterGroupTableB()
		{
			// Each Add is keyed by the value EmbeddedData.Lookup returns for the number; a
			// repeated key throws ArgumentException and aborts construction.
			Hashtable hashtable = new Hashtable();
			hashtable.Add(EmbeddedData.Lookup(4164), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4540), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4173), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4549), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4182), ScoreLevel.Highest);
			// Same lookup number as an entry in LetterGroupTableA, which stores Low for it; here
			// it is High.
			hashtable.Add(EmbeddedData.Lookup(4952), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4961), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4970), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4979), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4990), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4999), ScoreLevel.Medium);
			// Lookup 5008 maps to Medium here, as in LetterGroupTableA, while LetterGroupTableC
			// stores Low for it.
			hashtable.Add(EmbeddedData.Lookup(5008), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5017), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4578), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17604), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17613), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4596), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17635), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17653), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(5028), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17664), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17847), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5037), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5048), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17856), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17684), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5057), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4193), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4202), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(5068), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17713), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17865), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5077), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5088), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17874), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17731), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5097), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(17740), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17762), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4703), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17786), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17797), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4725), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5108), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(5119), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5130), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(5141), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(5154), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(5165), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5176), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5187), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4213), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4760), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4224), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(4771), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(4235), ScoreLevel.Highest);
			this.levels = hashtable;
		}

		/// <summary>
		/// Returns the field itself, so edits by a caller persist in this object.
		/// </summary>
		public Hashtable GetPremiumSquares()
		{
			return this.levels;
		}

		public GamePatterns GetPattern()
		{
			// Constant, chosen without looking at the table.
			return GamePatterns.DroidWords;
		}
	}
}
