/*
 * Contract exposing a game's premium-square table and board pattern.
 */
using System.Collections;
using Scrabble.Bricks.Enums;

namespace App
{
    public interface IGameSettings
    {
        Hashtable GetPremiumSquares();

        GamePatterns GetPattern();
    }
}
