/*
 * Holds one letter with two integers beside it, a count and a point value. All three can be set
 * after construction.
 */
namespace App
{
    /// <summary>
    /// Cell character class
    /// </summary>
    internal sealed class LetterTile
    {
        // Private instance fields
        private char letter;
        private int count;
        private int points;

		// Public constructor
		public LetterTile(char character, int letterCount, int letterPoints) 
		{
			// Stored as given, with no range checks, so negative counts or points are kept.
			this.letter = character;
			this.count = letterCount;
			this.points = letterPoints;
		}

		// Public properties
		public char Character
		{
			get 
			{ 
				return this.letter; 
			}
			set 
			{ 
				this.letter = value; 
			}
		}

		public int Count
		{
			get 
			{ 
				return this.count; 
			}
			set 
			{ 
				this.count = value; 
			}
		}

		public int Value
		{
			get 
			{ 
				return this.points; 
			}
			set 
			{ 
				this.points = value; 
			}
		}
	}
}
