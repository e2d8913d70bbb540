/*
 * Identifies a media type profile only by its external id string, stored as given.
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaTypeProfile
    {
        public const string PropertyExternalId = "ExternalID";

        //"Trailer"
        //"Clip"
        //"Movie"
        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }
    }
}
