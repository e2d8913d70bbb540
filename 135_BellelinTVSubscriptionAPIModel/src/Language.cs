/*
 * Pairs an ISO language string with a descriptive flag.
 */
namespace Bellelin.TV.Subscription.API.Model
{
	public class Language
	{
		public string ISOLanguage { get; set; }
		public bool IsDescriptive { get; set; }
	}
}
