/*
 * Declares the game languages, each tagged with a words database file and a meanings XML file,
 * plus a list of named game patterns.
 */
using System.ComponentModel;
using App;

namespace Scrabble.Bricks.Enums
{
    public enum GameLanguage
    {
        [Description("words_en.db"), Label("meanings_en.xml")]
        En,
        /// <summary>
        /// Attribute order here differs from En; C# does not give that order any meaning.
        /// </summary>
        [Label("meanings_tr.xml"), Description("words_tr.db")]
        Tr
    }
    public enum GamePatterns
    {
        Turkish,
        Standart,
        AlphaJax,
        AngryWords,
        DroidWords,
        Lexulous,
        Literati,
        Wordfeud,
        WordsByPost,
        WordsWithFriends,
        WordsSmith,
        WordWise,
    }
}
