/*
 * Reports whether upselling is possible and lists the upsellable package codes as plain strings.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class T_Upselling
    {
        public const string PropertyIsUpsellingPossible = "UpsellingPossible";
        public const string PropertyUpsellablePackages = "UpsellablePackages";

        /// <summary>
        /// Per-item name for UpsellablePackages entries; no DataMember attribute here refers to it.
        /// </summary>
        public const string PropertyUpsellablePackageListItem = "USOC";


        [DataMember(Name = PropertyIsUpsellingPossible)]
        public bool IsUpsellingPossible { get; set; }

        [DataMember(Name=PropertyUpsellablePackages)]
        public List<string> UpsellablePackages { get; set; }
    }
}
