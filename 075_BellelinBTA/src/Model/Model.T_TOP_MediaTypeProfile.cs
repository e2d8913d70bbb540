/*
 * Media type profile whose only data is an MTPExternalId external ID.
 */
namespace Bellelin.BTA.Model
{
    public class T_TOP_MediaTypeProfile
    {
        internal const string PropertyExternalId = "ExternalID";

        public MTPExternalId ExternalId { get; set; }
    }
}
