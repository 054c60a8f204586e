namespace Scrabble.Bricks.Enums {
	/// <summary>
	/// Ýki dilde çalýþacak ve 3. dile gene inmeyecek.
	/// </summary>
	public enum AppLanguage {
		/// <summary>
		///İngilizce
		/// </summary>
		English,

		/// <summary>
		/// Türkçe
		/// </summary>
		Turkce
	}
}
