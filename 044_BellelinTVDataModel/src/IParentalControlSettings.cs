/*
 * Read-only parental control state: on switch, PIN, separate rating limits for programs and VODs,
 * and two display flags.
 */
namespace Bellelin.TV.DataModel
{
    public interface IParentalControlSettings
    {
        bool Enabled { get; }

        string PIN { get; }

        ParentalRating RatingForPrograms { get; }

        ParentalRating RatingForVODs { get; }

        bool ShowUnratedShows { get; }

        bool ShowAllTitles { get; }
    }
}
