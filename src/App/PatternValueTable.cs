/*
 * Builds a third fixed Hashtable, pairing sixty EmbeddedData.Lookup keys with ScoreLevel values,
 * and exposes it as an IGameSettings for GamePatterns.Standart. Unlike the other two tables, the
 * entries are grouped by level in falling order, with the lookup numbers rising through every
 * group. GetPremiumSquares returns the one stored instance and GetPattern a constant. The same
 * lookup number can carry a different level here than in the other tables; for example, 4424 is
 * One here but Two in LetterValueTable and LanguageValueTable.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
    public sealed partial class PatternValueTable : IGameSettings
    {
        /// <summary>
        /// The readonly reference is fixed after construction, but the contents are not, and
        /// callers share this instance.
        /// </summary>
        private readonly Hashtable values;

        /// <summary>
        /// Four consecutive groups: 8 at Three, 16 at Two, 12 at One and 24 at Zero, 60 calls in
        /// all. Changing a key's level means moving its line into the right group to keep that
        /// order.
        /// </summary>
        public PatternValueTable()
        {
            // Filled locally and assigned to values once, after the final call.
            var chars = new Hashtable();
            // Three group: the eight lookup numbers from 4164 to 4235.
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4164), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4173), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4182), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4193), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4202), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4213), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4224), ScoreLevel.Three);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4235), ScoreLevel.Three);
            // Two group: the sixteen numbers from 4248 to 4411.
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4248), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4257), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4268), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4277), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4288), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4297), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4308), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4317), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4328), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4339), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4352), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4363), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4376), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4387), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4400), ScoreLevel.Two);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4411), ScoreLevel.Two);
            // One group: the twelve numbers from 4424 to 4529.
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4424), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4433), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4442), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4451), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4460), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4469), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4480), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4489), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4498), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4507), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4518), ScoreLevel.One);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4529), ScoreLevel.One);
            // Zero group: the twenty-four numbers from 4540 to 4771, running to the end of the
            // list.
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4540), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4549), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4560), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4569), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4578), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4587), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4596), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4607), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4616), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4625), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4634), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4645), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4654), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4665), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4674), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4683), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4692), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4703), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4714), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4725), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4738), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4749), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4760), ScoreLevel.Zero);
            HashtableWriter.AddEntry(chars, EmbeddedData.Lookup(4771), ScoreLevel.Zero);
            // values is assigned only after every entry has been added.
            values = chars;
        }

        /// <summary>
        /// Returns the field, not a copy, so edits made through the result are visible to all later
        /// callers.
        /// </summary>
        public Hashtable GetPremiumSquares()
        {
            return values;
        }

        /// <summary>
        /// Constant Standart pattern, independent of the table built above.
        /// </summary>
        public GamePatterns GetPattern()
        {
            return GamePatterns.Standart;
        }
    }
}
