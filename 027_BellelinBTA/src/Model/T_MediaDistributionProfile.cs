/*
 * Ties an external ID to a list of media type profiles. MediaTypeProfiles is a reference that
 * stays null until assigned, so code reading it cannot assume an empty list.
 */
namespace Bellelin.BTA.Model
{
    using Selberio.Core;

    using System.Linq.Expressions;
    using System.Runtime.Serialization;

    public class T_MediaDistributionProfile
    {
        #region Constants

        public const string PropertyExternalId = "ExternalID";
        public const string PropertyMediaTypeProfiles = "MediaTypeProfiles";

        #endregion

        #region Public and overriden properties

        [DataMember(Name = "ExternalID")]
        public string ExternalId { get; set; }

        [DataMember(Name = "MediaTypeProfiles")]
        public T_MediaTypeProfilesList MediaTypeProfiles { get; set; }

        #endregion Public and overriden properties
    }
}
