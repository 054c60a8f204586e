using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Threading;
using Scrabble.Bricks.Enums;
using Scrabble.Properties;

namespace App
{
	public static partial class Localizer
	{
		/// <summary>
		/// Raised by ChangeLanguage once the culture follows the AppLanguage setting.
		/// </summary>
		public static event EventHandler LanguageChanged
		{
			add
			{
				languageChanged += value;
			}
			remove
			{
				languageChanged -= value;
			}
		}

		/// <summary>
		/// The resource text of key in the current culture, or key itself where there is none.
		/// </summary>
		public static string Translate(string key)
		{
			try
			{
				string text = resourceManager.GetString(key, culture);
				return text == null ? key : text;
			}
			catch (MissingManifestResourceException)
			{
				return key;
			}
		}

		/// <summary>
		/// The word list file named by the [Description] of the game language.
		/// </summary>
		public static string GetWordListFileName(GameLanguage language)
		{
			DescriptionAttribute description = (DescriptionAttribute)Attribute.GetCustomAttribute(typeof(GameLanguage).GetField(language.ToString()), typeof(DescriptionAttribute));
			return description.Description;
		}

		/// <summary>
		/// One word a line; blank lines are skipped.
		/// </summary>
		public static List<string> ReadWordList(string path)
		{
			List<string> words = new List<string>();
			foreach (string line in File.ReadAllLines(path))
			{
				if (line.Trim().Length > 0)
				{
					words.Add(line.Trim());
				}
			}
			return words;
		}

		public static void ChangeLanguage()
		{
			AppLanguage language = (AppLanguage)Enum.Parse(typeof(AppLanguage), Settings.Default.AppLanguage);
			culture = new CultureInfo(GetCultureName(language));
			Thread.CurrentThread.CurrentUICulture = culture;
			if (languageChanged != null)
			{
				languageChanged(null, EventArgs.Empty);
			}
		}

		public static string GetCultureName(AppLanguage language)
		{
			return language == AppLanguage.Turkce ? "tr-TR" : "en-US";
		}
	}
}
