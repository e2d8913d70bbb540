using Bellelin.TVBoot.SDK.Model;

namespace Bellelin.TV.BOOT.SDK.Model
{
   /// <summary>
   /// Holds per-partner options. Only Netflix is modelled.
   /// </summary>
   public class PartnersConfiguration
    {
        ///<summary>
        ///  property NetFlix
        ///</summary >
        public const string PropertyNetflix = "Netflix";

        /// <summary>
        /// Gets or sets the netflix configuration.
        /// </summary>
        /// <value>The netflix configuration.</value>
        public virtual NetflixConfiguration NetflixConfig { get; set; }

    }
}
