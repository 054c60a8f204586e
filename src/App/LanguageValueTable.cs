/*
 * Builds a second fixed Hashtable of keys, each looked up from EmbeddedData by number and paired
 * with a ScoreLevel, and exposes it as an IGameSettings for GamePatterns.AlphaJax. The constructor
 * makes sixty HashtableWriter.AddEntry calls into a local table and then stores it in a readonly
 * field. GetPremiumSquares hands out that stored instance and GetPattern returns a constant.
 * Several lookup numbers also appear in LetterValueTable and PatternValueTable, but each table
 * gives its own level per key; for example, 4248 is One here and Two in PatternValueTable.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
    public sealed partial class LanguageValueTable : IGameSettings
    {
        /// <summary>
        /// The reference is set once in the constructor, but the Hashtable stays mutable and is
        /// shared with every caller of GetPremiumSquares.
        /// </summary>
        private readonly Hashtable values;

        /// <summary>
        /// The sixty levels split into 8 Three, 28 One, 12 Two and 12 Zero. Read as a sequence,
        /// they are the same from either end: the pairs 121 and 180, 124 and 177, and 129 and 172
        /// are all Three. Any exception from Lookup or AddEntry leaves no instance.
        /// </summary>
        public LanguageValueTable()
        {
            // The local is filled completely before being assigned to values.
            var consonants = new Hashtable();
            // The first of eight Three entries; the last one closes the list.
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7219), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4784), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4793), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(17883), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4248), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4424), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4433), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4257), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7268), ScoreLevel.Three);
            // The first Zero entry; the Zero keys 4813/4822, 4842/4851, 4862/4871 and 4893/4904
            // sit in adjacent pairs further down.
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4268), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4560), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4569), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4277), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(17894), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4288), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4587), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4297), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4804), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4813), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4822), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4831), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4442), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4451), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4460), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4469), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4607), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4842), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4851), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4634), ScoreLevel.One);
            // This Two entry and the next one are the middle pair of the sequence, where the
            // matching from either end meets.
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4645), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4654), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4665), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4862), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4871), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4692), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4480), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4489), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4498), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4507), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4882), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4893), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4904), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4915), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4352), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4714), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4363), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(17905), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4376), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4738), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4749), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4387), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7405), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4400), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4518), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4529), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4411), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(17916), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4928), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4939), ScoreLevel.One);
            // The last call; it mirrors the first entry with another Three.
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7462), ScoreLevel.Three);
            // values is assigned only here, after all sixty entries are added.
            values = consonants;
        }

        /// <summary>
        /// No copy is made, so changes a caller makes to the returned table are seen by every later
        /// call.
        /// </summary>
        public Hashtable GetPremiumSquares()
        {
            return values;
        }

        /// <summary>
        /// Fixed to AlphaJax, whatever the table holds.
        /// </summary>
        public GamePatterns GetPattern()
        {
            return GamePatterns.AlphaJax;
        }
    }
}
