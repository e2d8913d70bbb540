/*
 * Builds an item rental request. The query carries the network-specific values followed by
 * authentication parameters, and the body is the serialized DocumentItemRental when it is set.
 */
using Bellelin.BTA.Model;
using Selberio.Core;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class ItemRentalRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            // Auth parameters come after base.ToQueryString, so they follow the network-specific
            // values.
            queryString = AddAuthParameters(queryString);

            return queryString;
        }
        
        public BTADocItemRental DocumentItemRental { get; set; }
        
        public override string ToBodyString()
        {
            // A null document falls back to the base body.
            if (DocumentItemRental == null)
                return base.ToBodyString();

            return DocumentItemRental.Serialize(DocumentItemRental).ToString();
        }

        public ItemRentalRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
