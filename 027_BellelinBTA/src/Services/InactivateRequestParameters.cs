/*
 * Builds an inactivation request whose body is the serialized Inactivate document. When Inactivate
 * is null, the base body is used instead.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class InactivateRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocInactivate Inactivate { get; set; }

        /// <summary>
        /// The query is left to the base, which adds network-specific values.
        /// </summary>
        public override string ToBodyString()
        {
            if (Inactivate == null)
                return base.ToBodyString();

            return Inactivate.Serialize(Inactivate).ToString();
        }

        public InactivateRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
