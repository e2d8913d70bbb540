/*
 * Pairs a question text with the language tag it is written in.
 */
namespace Bellelin.TVBoot.SDK.Model
{
	public class AppRatingIOSQuestion
	{
		public virtual string LanguageTag { get; set; }
		public virtual string Question { get; set; }
	}
}
