/*
 * Mutable parental control settings: an on/off switch, separate rating limits for programs and
 * VOD, unrated-show and title visibility, and a PIN.
 */
using System.Runtime.CompilerServices;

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
