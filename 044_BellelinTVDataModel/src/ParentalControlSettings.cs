/*
 * Mutable IParentalControlSettings with unvalidated auto-properties; a new instance starts
 * disabled with no PIN, and a rating left null equals ParentalRating.Unrated.
 */
namespace Bellelin.TV.DataModel
{
    public class ParentalControlSettings : Bellelin.TV.DataModel.IParentalControlSettings
    {
        public bool Enabled { get; set; }
        public string PIN { get; set; }
        public ParentalRating RatingForPrograms { get; set; }
        public ParentalRating RatingForVODs { get; set; }
        public bool ShowUnratedShows { get; set; }
        public bool ShowAllTitles { get; set; }
    }
}
