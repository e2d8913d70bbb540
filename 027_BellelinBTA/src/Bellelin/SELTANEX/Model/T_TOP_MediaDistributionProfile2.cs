/*
 * Same shape as T_TOP_MediaDistributionProfile, with the same ExternalID and MediaTypeProfiles
 * names plus an active flag.
 */
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_TOP_MediaDistributionProfile2
    {
        public const string PropertyExternalId = "ExternalID";
        public const string PropertyIsActive = "active";
        public const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        [DataMember(Name = PropertyExternalId)]
        public string ExternalId { get; set; }
        /// <summary>
        /// Since bool defaults to false, a newly constructed profile reads as inactive until the
        /// flag is set.
        /// </summary>
        [DataMember(Name = PropertyIsActive)] public bool IsActive { get; set; }
        [DataMember(Name = PropertyMediaTypeProfiles)]
        public T_TOP_MediaTypeProfilesList MediaTypeProfiles { get; set; }
    }
}
