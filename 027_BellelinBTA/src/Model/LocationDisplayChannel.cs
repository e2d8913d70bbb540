/*
 * Maps a location ID to the channel number shown at that location. Both are non-nullable ints, so
 * missing values read as 0.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class LocationDisplayChannel
    {
        public const string PropertyLocationId = "LocationID";

        [DataMember(Name = PropertyLocationId)]
        public int LocationId { get; set; }

        public const string PropertyDisplayChannelNumber = "DisplayChannelNumber";

        [DataMember(Name = PropertyDisplayChannelNumber)]
        public int DisplayChannelNumber { get; set; }
    }
}
