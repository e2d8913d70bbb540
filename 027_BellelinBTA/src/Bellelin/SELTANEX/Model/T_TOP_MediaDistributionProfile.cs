/*
 * Describes a distribution profile by external id and its list of media type profiles, forming the
 * middle level between the profiles list and T_TOP_MediaTypeProfile.
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaDistributionProfile
    {
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        //"HLSlist" - ipad
        //"SSlist" - ISS
        //"DLSlist" - PC + webbrowser
        [DataMember(Name=PropertyExternalId)]
        public string ExternalId { get; set; }
        [DataMember(Name=PropertyMediaTypeProfiles)]
        public T_TOP_MediaTypeProfilesList MediaTypeProfiles { get; set; }
    }
}
