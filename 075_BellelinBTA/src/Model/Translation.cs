/*
 * Translations is a list of Translation entries, each a name paired with a language. The constants
 * give the name, lang and translation item field names.
 */
namespace Bellelin.BTA.Model
{
	using System.Collections.Generic;

	public class Translation
	{
		public string Name { get; set; }

		public string Language { get; set; }

		internal const string PropertyName = "name";
		internal const string PropertyLanguage = "lang";

		public Translation()
		{ }
	}

	public class Translations : List<Translation>
	{
		internal const string PropertyListItem = "translation";

		public Translations()
		{ }

		public Translations(IEnumerable<Translation> collection) : base(collection)
		{ }
	}
}
