
/*
 * Plain settable holder for parental-control options: an on/off switch, separate program and VOD
 * rating limits, display flags and a PIN.
 */
namespace Bellelin.TV.DomainModel
{
    public class ParentalControlSettings : IParentalControlSettings
    {
        public bool Enabled { get; set; }
        public ParentalRating ProgramRating { get; set; }
        public ParentalRating VODRating { get; set; }
        public bool ShowUnratedShows { get; set; }
        public bool ShowTitles { get; set; }
        public string PIN { get; set; }
    }
}
