/*
 * Holds multicast and unicast stream details side by side; either can stay null.
 */
namespace Bellelin.BTA.Model
{
    public class T_AccessUrl
    {
        public G_ChannelStreamDetail_multicast Multicast { get; set; }
        public G_ChannelStreamDetail_unicast Unicast { get; set; }
    }
}
