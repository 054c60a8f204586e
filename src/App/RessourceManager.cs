using System.Collections.Generic;
using System.Reflection;

namespace App
{
	public sealed class AssemblyResolver
	{
		private static Dictionary<string, Assembly> loadedAssemblies;

		static AssemblyResolver()
		{
		}
	}

	public sealed partial class WordListLoader : IGameState
	{
		private IGameSettings settings;

		private readonly string wordListPath;

		private static List<string> words;

		public WordListLoader(IGameSettings gameSettings)
		{
			settings = gameSettings;
			wordListPath = FilePathBuilder.Combine(DataDirectoryProvider.GetDirectory(), Localizer.Get(GetWordListName()));
			// words is static, so later loaders keep the first list even if their path differs; it
			// reloads only when null or empty.
			if (words == null || ListCounter.Count(words) == 0)
			{
				words = Localizer.LoadLines(wordListPath);
			}
		}
	}
}
