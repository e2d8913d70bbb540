/*
 * Holds app settings; the constructor creates the parental-control group, so ParentalControl is
 * never null while DefaultAgeRating starts null.
 */
using System;

namespace Bellelin.TV.DataModel
{
    public class AppSettings
    {
        public AppSettings()
        {
            ParentalControl = new ParentalControlSettings();
        }

        public ParentalControlSettings ParentalControl { get; private set; }


        public class ParentalControlSettings
        {
            public Int32? DefaultAgeRating { get; set; }
        }
    }
}
