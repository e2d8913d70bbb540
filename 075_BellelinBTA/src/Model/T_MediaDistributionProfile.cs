namespace Bellelin.BTA.Model
{
    /// <summary></summary>
    public class T_MediaDistributionProfile
    {
        /// <summary></summary>
        internal const string PropertyExternalId = "ExternalID";
        /// <summary></summary>
        internal const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        /// <summary></summary>
        public string ExternalId { get; set; }

        /// <summary></summary>
        public T_MediaTypeProfilesList MediaTypeProfiles { get; set; }
    }
}
