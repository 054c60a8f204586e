/*
 * Declares the contract a game state offers for letter and cell scoring, settings and word lists,
 * plus LetterValueTable, one IGameSettings implementation. LetterValueTable fills a Hashtable in
 * its constructor with sixty keys taken from EmbeddedData.Lookup, each paired with a ScoreLevel.
 * It then returns that same table from GetPremiumSquares and a fixed GamePatterns.Turkish from
 * GetPattern. IGameState.ApplySettings takes an IGameSettings, which is the interface
 * LetterValueTable and the other value tables implement.
 */
using System.Collections;
using Scrabble.Bricks.Enums;
using System.Collections.Generic;

namespace App
{
    /// <summary>
    /// Scoring is offered at three grains: a single char, a whole string and a board cell.
    /// </summary>
    public interface IGameState
    {
        int GetLetterValue(char letter);
        int GetLetterCount(char letter);
        /// <summary>
        /// Overload choice follows the argument type, so GetLetterValue("a") calls this string
        /// overload, while GetLetterValue('a') calls the char one.
        /// </summary>
        int GetLetterValue(string word);
        int GetCellValue(CellInfo cell);
        string GetAlphabet();
        /// <summary>
        /// A non-generic Hashtable, so readers cast its keys and values; the settings tables return
        /// the same Hashtable type from GetPremiumSquares.
        /// </summary>
        Hashtable PremiumSquares { get; }
        bool IsActive { get; }
        int TileCount { get; }
        Scrabble.Bricks.Enums.GamePatterns Pattern { get; }
        Scrabble.Bricks.Enums.GameLanguage Language { get; }
        /// <summary>
        /// The settings argument can be any IGameSettings, such as LetterValueTable,
        /// LanguageValueTable or PatternValueTable, each of which reports its own fixed
        /// GamePatterns value.
        /// </summary>
        void ApplySettings(IGameSettings settings);
        string LanguageName { get; }
        /// <summary>
        /// Words has no setter, so the list is replaced only through SetWords.
        /// </summary>
        List<string> Words { get; }
        void SetWords(List<string> words);
        void Reset();
    }

    public sealed partial class LetterValueTable : IGameSettings
    {
        /// <summary>
        /// readonly fixes only the reference after construction; the Hashtable's contents stay
        /// mutable, and GetPremiumSquares hands out this very instance.
        /// </summary>
        private readonly Hashtable values;

        /// <summary>
        /// Makes sixty AddEntry calls, one per key: 8 at Three, 16 at One, 12 at Two and 24 at
        /// Zero. Read as a sequence, the levels are the same from either end, so entry k matches
        /// entry 61 - k (first and last are both Three). An exception from Lookup or AddEntry
        /// escapes the constructor, and no object results.
        /// </summary>
        public LetterValueTable()
        {
            // Entries go into a local table, and values is assigned once after the last call.
            var consonants = new Hashtable();
            // Each call pairs the key from EmbeddedData.Lookup with a level. Here that level is
            // ScoreLevel.Three, whose integer value is 3.
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4540), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7228), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7237), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4549), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4952), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4424), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4433), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4979), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4990), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7277), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7286), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(5017), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4578), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4288), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4587), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4297), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4596), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7297), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4813), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4822), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7306), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4442), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4451), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4460), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4469), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7317), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4842), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4851), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7326), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4645), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4654), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7337), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4862), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4871), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7346), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4480), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4489), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4498), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4507), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7357), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4893), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4904), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7368), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4703), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4352), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4714), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4363), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4725), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(5108), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7381), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7392), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(5141), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(5154), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4518), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4529), ScoreLevel.Two);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(5187), ScoreLevel.Zero);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4760), ScoreLevel.Three);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7440), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(7451), ScoreLevel.One);
            HashtableWriter.AddEntry(consonants, EmbeddedData.Lookup(4771), ScoreLevel.Three);
            values = consonants;
        }

        /// <summary>
        /// Returns the field itself, not a copy, so an Add or Remove by a caller changes what every
        /// later call returns.
        /// </summary>
        public Hashtable GetPremiumSquares()
        {
            return values;
        }

        /// <summary>
        /// The pattern is a constant and does not depend on the table's contents.
        /// </summary>
        public GamePatterns GetPattern()
        {
            return GamePatterns.Turkish;
        }
    }
}
