/*
 * Groups partner settings: one Netflix configuration, with PropertyNetflix holding the string
 * "Netflix".
 */
using Bellelin.TV.BOOT.SDK;


namespace Bellelin.TV.BOOT.SDK.Model
{
    public class PartnersConfiguration
    {
        public const string PropertyNetflix = "Netflix";
       
        public virtual NetflixConfiguration NetflixConfig { get; set; }
    }
}
