using System.Collections;

namespace App
{
    /// <summary>
    /// Letter table of the game settings.
    /// </summary>
    public sealed class ScoreDocument : IGameSettings
    {
        /// <summary>
        /// The hash table of letters as (letter , level).
        /// </summary>
        private readonly Hashtable dictionary;

        /// <summary>
        /// Macro constructor.
        /// </summary>
        public ScoreDocument()
        {
            // 60 entries, four fewer than DemoDocument. Hashtable.Add throws on a duplicate or
            // null key, so each Lookup id must give a distinct, non-null value. The indexer
            // returns null for a key never added.
            Hashtable hash = new Hashtable();
            // 4540 is absent from DemoDocument, and DemoDocument ids such as 4164 are absent here.
            // Code using both tables cannot assume the same keys.
            hash.Add(EmbeddedData.Lookup(4540), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(7228), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(7237), ScoreLevel.Low);
            // Same id as DemoDocument's 4549 entry but with a different level: High here, None
            // there.
            hash.Add(EmbeddedData.Lookup(4549), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(4952), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4424), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4433), ScoreLevel.Medium);
            // 4979 is None here and Low in DemoDocument, so levels belong to a table, not to a
            // key.
            hash.Add(EmbeddedData.Lookup(4979), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4990), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7277), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7286), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(5017), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4578), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(4288), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4587), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4297), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4596), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(7297), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4813), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4822), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7306), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4442), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4451), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4460), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4469), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(7317), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4842), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4851), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7326), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4645), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4654), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(7337), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4862), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4871), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7346), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4480), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4489), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4498), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4507), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(7357), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4893), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4904), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7368), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4703), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(4352), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4714), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4363), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4725), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(5108), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7381), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(7392), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(5141), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(5154), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4518), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(4529), ScoreLevel.Medium);
            hash.Add(EmbeddedData.Lookup(5187), ScoreLevel.None);
            hash.Add(EmbeddedData.Lookup(4760), ScoreLevel.High);
            hash.Add(EmbeddedData.Lookup(7440), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(7451), ScoreLevel.Low);
            hash.Add(EmbeddedData.Lookup(4771), ScoreLevel.High);
            // Assigned once the table is complete. Readonly stops reassignment, not changes to the
            // entries.
            this.dictionary = hash;
        }
    }
}
