/*
 * Mutable implementation of IParentalControlSettings; every property has a public setter and no
 * validation.
 */
namespace Bellelin.TV.DataModel
{
	public class ParentalControlSettings : IParentalControlSettings
	{
		public bool Enabled { get; set; }
		public string PIN { get; set; }
		public ParentalRating RatingForPrograms { get; set; }
		public ParentalRating RatingForVODs { get; set; }
		public bool ShowUnratedShows { get; set; }
		public bool ShowAllTitles { get; set; }
	}
}
