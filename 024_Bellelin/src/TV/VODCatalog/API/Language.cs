/*
 * A language given by its ISO code, flagged when the track is descriptive.
 */
namespace Bellelin.TV.VODCatalog.API
{
	public class Language
	{
		public string ISOLanguage { get; set; }
		public bool IsDescriptive { get; set; }
	}
}
