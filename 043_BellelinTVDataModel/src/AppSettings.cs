/*
 * Application settings whose parental-control section is created in the constructor and has a
 * private setter, so it is not null after construction.
 */
namespace Bellelin.TV.DataModel
{
    public class AppSettings
    {
        public AppSettings()
        {
            ParentalControl = new ParentalControlSettings();
        }

        public class ParentalControlSettings
        {
            public int? DefaultAgeRating { get; set; }
        }

        public ParentalControlSettings ParentalControl { get; private set; }
    }
}
