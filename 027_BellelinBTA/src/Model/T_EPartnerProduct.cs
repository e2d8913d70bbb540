using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represent a data class for EPartnerProduct.
    /// Identifying the protected content by EPartner and ProductID.
    /// </summary>
    public class T_EPartnerProduct
    {
        public const string PropertyIcon = "Icon";
        public const string PropertyExternalId = "externalID";

        [DataMember(Name = "Icon")]
        public string Icon
        {
            get;
            set;
        }

        [DataMember(Name = "externalID")]
        public string ExternalId
        {
            get;
            set;
        }
    }
}
