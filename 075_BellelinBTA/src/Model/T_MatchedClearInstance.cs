using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a clear instance that is matched within a STB profile.
    /// </summary>
    public class T_MatchedClearInstance
    {
        /// <summary>
        /// The instance id is carried in the element named ClearClientInstanceID, not
        /// DRMClientInstanceID.
        /// </summary>
        internal const string PropertyClientInstanceId = "ClearClientInstanceID";

        /// <summary>
        /// Gets or sets the client instance id.
        /// </summary>
        public string ClientInstanceId { get; set; }
    }
}
