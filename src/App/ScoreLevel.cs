/*
 * Five levels, 0 to 4, plus two alias name sets. DoubleLetter and Low both equal Zero.
 */
namespace App
{
    public enum ScoreLevel
    {
        Zero = 0,

        One,

        Two,

        Three,

        Four,

        DoubleLetter = Zero,
        TripleLetter = One,
        DoubleWord = Two,
        TripleWord = Three,
        Star = Four,

        Low = Zero,
        Medium = One,
        High = Two,
        Highest = Three
    }
}
