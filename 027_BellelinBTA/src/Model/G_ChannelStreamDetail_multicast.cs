/*
 * Holds a multicast stream address, port and source IP list as plain strings. Nothing here parses
 * or checks them, so Port can hold any text.
 */
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class G_ChannelStreamDetail_multicast
    {
        public const string PropertyMulticastIpAddress = "MulticastIPAddress";

        [DataMember(Name = PropertyMulticastIpAddress)]
        public string MulticastIpAddress { get; set; }

        public const string PropertyPort = "Port";

        [DataMember(Name = PropertyPort)]
        public string Port { get; set; }

        public const string PropertyMcSourceIpList = "MCSourceIPList";

        [DataMember(Name = PropertyMcSourceIpList)]
        public string McSourceIpList { get; set; }
    }
}
