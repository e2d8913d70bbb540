using System.Xml.Serialization;
using Bellelin.TV.BOOT.SDK.Model;

namespace Bellelin.TVBoot.SDK.Model
{
    /// <summary>
    /// Represents a ClientProfile setting or configuration item.
    /// </summary>
    public class ClientProfile
    {
        /// <summary>
        /// Property-name constants used as configuration keys for the members below.
        /// </summary>
        public const string PropertyName = "Name";

        public const string PropertyBTAConfiguration = "BTAConfiguration";

        public const string PropertyIAM = "IAM";

        #region Name

        /// <summary>
        /// Gets or sets the name of the application registration.
        /// </summary>
        public string Name { get; set; }

        #endregion Name

        public BTAConfiguration BTAConfiguration { get; set; }

        public IAM IAM { get; set; }
    }
}
