/*
 * Builds the premium-square table used under the WordsWithFriends pattern: a Hashtable from
 * EmbeddedData.Lookup keys to ScoreLevel values, filled once in the constructor and handed out by
 * GetPremiumSquares. DocumentView.GetPatternTable creates one of these among its candidates and
 * keeps it when GetPattern matches. The game state then receives it through ApplySettings.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
    /// <summary>
    /// Premium squares of a board pattern.
    /// </summary>
    public sealed class ScoreDocument : IGameSettings
    {
        /// <summary>
        /// The premium squares as (square, level).
        /// </summary>
        private readonly Hashtable dictionary;

        /// <summary>
        /// Macro constructor.
        /// </summary>
        public ScoreDocument()
        {
            // Filled as a local table and stored only when complete, so the readonly field never
            // refers to a partial table.
            Hashtable hash = new Hashtable();
            // Hashtable.Add throws on a key already present and on a null key. Each Lookup id here
            // must therefore give a distinct, non-null key, and a repeated square stops
            // construction instead of changing its level.
            hash.Add(EmbeddedData.Lookup(4540), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7228), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7237), ScoreLevel.One);
            // Same id as DemoDocument's 4549 entry but with a different level: Three here, Zero
            // there.
            hash.Add(EmbeddedData.Lookup(4549), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4952), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4424), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4433), ScoreLevel.Two);
            // 4979 is Zero here and One in DemoDocument, so levels belong to a table, not to a
            // key.
            hash.Add(EmbeddedData.Lookup(4979), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4990), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7277), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7286), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(5017), ScoreLevel.Zero);
            // Lookups go by key and a Hashtable keeps no insertion order, so where an entry sits
            // in this list has no effect.
            hash.Add(EmbeddedData.Lookup(4578), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4288), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4587), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4297), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4596), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7297), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4813), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4822), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7306), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4442), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4451), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4460), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4469), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7317), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4842), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4851), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7326), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4645), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4654), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7337), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4862), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4871), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7346), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4480), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4489), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4498), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4507), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7357), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4893), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4904), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7368), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4703), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4352), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4714), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4363), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4725), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(5108), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7381), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7392), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(5141), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(5154), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4518), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4529), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(5187), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4760), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7440), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7451), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4771), ScoreLevel.Three);
            // Set once here. The table stays mutable, but the field cannot be repointed.
            this.dictionary = hash;
        }

        /// <summary>
        /// Returns the stored table, not a copy, so every caller of this instance shares the same
        /// entries.
        /// </summary>
        public Hashtable GetPremiumSquares()
        {
            return this.dictionary;
        }

        public GamePatterns GetPattern()
        {
            // The value GetPatternTable compares against. The first candidate in its array with
            // this value is the one chosen.
            return GamePatterns.WordsWithFriends;
        }
    }
}
