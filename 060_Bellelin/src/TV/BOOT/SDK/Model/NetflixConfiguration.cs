using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
  /// <summary>
  /// Holds Netflix partner settings. The constant names the source element.
  /// </summary>
  public class NetflixConfiguration
    {
        ///<summary>
        ///  property PartnerId
        ///</summary >
        public const string PropertyPartnerId = "PartnerId";

        /// <summary>
        /// Gets or sets the partner identifier.
        /// </summary>
        /// <value>The partner identifier.</value>
        public virtual string PartnerId { get; set; }

    }
}
