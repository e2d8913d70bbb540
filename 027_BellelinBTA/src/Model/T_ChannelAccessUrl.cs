/*
 * Pairs a channel access URL with an MTPID string. T_Channel keeps a list of these in
 * ChannelStreams.
 */
using System.Runtime.Serialization;

using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class T_ChannelAccessUrl
    {
        public const string PropertyChannelUrl = "ChannelURL";

        [DataMember(Name = PropertyChannelUrl)]
        public T_AccessUrl ChannelUrl { get; set; }

        public const string PropertyMtpId = "MTPID";

        [DataMember(Name = PropertyMtpId)]
        public string MtpId { get; set; }
    }
}
