/*
 * Maps 41 keys from EmbeddedData to ScoreLevel values for a third board pattern, behind the same
 * IGameSettings shape as the other LetterGroupTable classes. Unlike them, the entries are written
 * grouped by level, from Highest down to Low. GetPremiumSquares returns the one table built in the
 * constructor.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
	public sealed class LetterGroupTableC : IGameSettings
	{
		private readonly Hashtable levels;

		public LetterGroupTableC()
		{
			// A duplicate key from Lookup would make Add throw ArgumentException and stop
			// construction.
			Hashtable hashtable = new Hashtable();
			// Highest block: these eight entries; the next eight are High.
			hashtable.Add(EmbeddedData.Lookup(7219), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17883), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(7268), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17894), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17905), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(7405), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17916), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(7462), ScoreLevel.Highest);
			hashtable.Add(EmbeddedData.Lookup(17586), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4288), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4297), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17693), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17702), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4352), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(4363), ScoreLevel.High);
			hashtable.Add(EmbeddedData.Lookup(17823), ScoreLevel.High);
			// Medium block, twelve entries; lookups 7237 and 7317 map to Highest in
			// LetterGroupTableA but to Medium here.
			hashtable.Add(EmbeddedData.Lookup(7228), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7237), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4451), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4460), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7317), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7326), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7337), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7346), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4489), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(4498), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7440), ScoreLevel.Medium);
			hashtable.Add(EmbeddedData.Lookup(7451), ScoreLevel.Medium);
			// Low block, thirteen entries, running to the end of the table; the order of Add calls
			// does not affect lookups, since a Hashtable is keyed, not positional.
			hashtable.Add(EmbeddedData.Lookup(4999), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5008), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17927), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5028), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5037), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17936), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17945), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17954), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5088), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5097), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(17965), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5119), ScoreLevel.Low);
			hashtable.Add(EmbeddedData.Lookup(5130), ScoreLevel.Low);
			this.levels = hashtable;
		}

		public Hashtable GetPremiumSquares()
		{
			// Hands back the stored instance, so every caller shares it.
			return this.levels;
		}

		public GamePatterns GetPattern()
		{
			// Fixed pattern value.
			return GamePatterns.Lexulous;
		}
	}
}
