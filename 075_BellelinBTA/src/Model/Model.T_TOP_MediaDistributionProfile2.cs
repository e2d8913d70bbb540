/*
 * Variant of T_TOP_MediaDistributionProfile that adds an IsActive flag, paired with the constant
 * "active"; its other two members and their constants are the same.
 */
namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaDistributionProfile2
    {
        internal const string PropertyExternalId = "ExternalID";
        internal const string PropertyIsActive = "active";
        internal const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        public string ExternalId { get; set; }
        public bool IsActive { get; set; }
        public T_TOP_MediaTypeProfilesList MediaTypeProfiles { get; set; }
    }
}
