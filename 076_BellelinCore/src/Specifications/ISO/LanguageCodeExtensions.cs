/*
 * Converts a language code between the ISO639_2 and ISO639_1 sets by finding the first entry with
 * the same English language name; null input or no match gives null.
 */
using System.Linq;

namespace Bellelin.Core.Specifications.ISO
{
	public static class LanguageCodeExtensions
	{
		public static ISO639_2.LanguageCode AsISO639_2Equivalent ( this ISO639_1.LanguageCode lang)
		{
			// The object cast forces a reference null check that bypasses any == operator the type
			// defines.
			if ((object) lang == null) return null;

			return ISO639_2.LanguageCode.Values
				.FirstOrDefault ( l => l.EnglishLanguageName == lang.EnglishLanguageName );
		}

		public static ISO639_1.LanguageCode AsISO639_1Equivalent ( this ISO639_2.LanguageCode lang)
		{
			if ((object) lang == null) return null;

			return ISO639_1.LanguageCode.Values
				.FirstOrDefault ( l => l.EnglishLanguageName == lang.EnglishLanguageName );
		}
	}
}
