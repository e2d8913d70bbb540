/*
 * Holds stream detail types and a per-location channel number: a multicast address with port and
 * source list, a unicast URL, and a location id paired with a display channel number.
 */
namespace Bellelin.BTA.Model
{
    public class G_ChannelStreamDetail_multicast
    {
        internal const string PropertyMulticastIpAddress = "MulticastIPAddress";

        internal const string PropertyPort = "Port";

        internal const string PropertyMcSourceIpList = "MCSourceIPList";

        public string MulticastIpAddress { get; set; }

        /// <summary>
        /// Port is a string rather than a number, so no range is checked here.
        /// </summary>
        public string Port { get; set; }

        public string McSourceIpList { get; set; }
    }

    public class G_ChannelStreamDetail_unicast
    {
        internal const string PropertyUrl = "url";

        public string Url { get; set; }
    }

    public class LocationDisplayChannel
    {
        internal const string PropertyLocationId = "LocationID";

        internal const string PropertyDisplayChannelNumber = "DisplayChannelNumber";

        public T_ID LocationId { get; set; }

        public int DisplayChannelNumber { get; set; }
    }
}
