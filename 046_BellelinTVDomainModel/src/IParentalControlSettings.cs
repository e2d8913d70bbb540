/*
 * Holds editable parental controls: an on switch, separate ratings for programs and VOD, two
 * display flags and a PIN.
 */
namespace Bellelin.TV.DomainModel
{
    public interface IParentalControlSettings
    {
        bool Enabled { get; set; }

        ParentalRating ProgramRating { get; set; }

        ParentalRating VODRating { get; set; }

        bool ShowUnratedShows { get; set; }

        bool ShowTitles { get; set; }

        string PIN { get; set; }
    }
}
