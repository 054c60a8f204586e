/*
 * Supplies the premium-square table that the board uses under the WordsByPost pattern. The
 * constructor fills a Hashtable once. Its keys are strings from EmbeddedData.Lookup and its values
 * are ScoreLevel values. GetPremiumSquares hands out that same table. DocumentView.GetPatternTable
 * picks this class from its candidates by comparing GetPattern with the wanted pattern. The
 * returned Hashtable is the stored one, so a change made through it shows in every later call on
 * this instance.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
    /// <summary>
    /// Premium squares of a board pattern.
    /// </summary>
    public sealed class DemoDocument : IGameSettings
    {
        /// <summary>
        /// The premium squares as (square, level).
        /// </summary>
        private readonly Hashtable dictionary;

        /// <summary>
        /// Macro constructor.
        /// </summary>
        public DemoDocument()
        {
            // The squares are gathered in a local table and stored only after every entry is in.
            // The field is therefore set once and never refers to a half-filled table.
            Hashtable hash = new Hashtable();
            // Hashtable.Add throws ArgumentException when a key is already present and
            // ArgumentNullException on a null key. Every Lookup id in this constructor must
            // therefore yield a distinct, non-null key. Adding a square twice makes construction
            // fail rather than overwrite its level.
            hash.Add(EmbeddedData.Lookup(4164), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7219), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7228), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7237), ScoreLevel.One);
            // Shared ids need not share a level. 4549 is Zero here but Three in ScoreDocument,
            // while 7228 and 7237 are One in both.
            hash.Add(EmbeddedData.Lookup(4549), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7246), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4248), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4424), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4433), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4979), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7257), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7268), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7277), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7286), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(5017), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4288), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4587), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4297), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4596), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7297), ScoreLevel.Zero);
            // The order of the Add calls plays no part, because lookups go by key and a Hashtable
            // enumerates its entries in no set order. A new square can be added anywhere in this
            // list.
            hash.Add(EmbeddedData.Lookup(4813), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4822), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7306), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4442), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4451), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4460), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4469), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7317), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4842), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4851), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7326), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4645), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4654), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7337), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4862), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4871), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7346), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4480), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4489), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4498), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4507), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7357), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4893), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4904), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7368), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4703), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4352), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4714), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4363), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(5108), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7381), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(7392), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7405), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(7418), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(5154), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(4518), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(4529), ScoreLevel.Two);
            hash.Add(EmbeddedData.Lookup(4411), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7429), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4760), ScoreLevel.Zero);
            hash.Add(EmbeddedData.Lookup(7440), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7451), ScoreLevel.One);
            hash.Add(EmbeddedData.Lookup(7462), ScoreLevel.Three);
            hash.Add(EmbeddedData.Lookup(4235), ScoreLevel.Zero);
            // Assigned once here. The readonly field cannot later be pointed at another table, but
            // the table itself stays mutable.
            this.dictionary = hash;
        }

        /// <summary>
        /// Returns the stored table itself rather than a copy, so every caller of this instance
        /// sees the same entries. GetPatternTable builds a new instance on each call, so each of
        /// its callers gets a fresh table.
        /// </summary>
        public Hashtable GetPremiumSquares()
        {
            return this.dictionary;
        }

        public GamePatterns GetPattern()
        {
            // GetPatternTable matches on this value. If another candidate returned the same value,
            // whichever comes first in its array would be chosen.
            return GamePatterns.WordsByPost;
        }
    }
}
