/*
 * Distribution profile pairing a string external ID with a list of media type profiles; both start
 * null until set.
 */
namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaDistributionProfile
    {
        internal const string PropertyExternalId = "ExternalID";
        internal const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        public string ExternalId { get; set; }
        public T_TOP_MediaTypeProfilesList MediaTypeProfiles { get; set; }
    }
}
