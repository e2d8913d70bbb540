/*
 * Holds parental control options: an on/off switch, rating limits for programs and VOD, visibility
 * of unrated shows and titles, and a PIN.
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

    public string PIN { get; set;}   
  }
}
