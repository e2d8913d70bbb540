/*
 * Holds a single unicast stream URL under the lowercase wire name url.
 */
using System.Runtime.Serialization;
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Model
{
    public class G_ChannelStreamDetail_unicast
    {
        public const string PropertyUrl = "url";

        [DataMember(Name = PropertyUrl)]
        public string Url { get; set; }
    }
}
