/*
 * Builds an activation request whose body is the serialized Activate document, falling back to the
 * base body when no document is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class ActivateRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public BTADocActivate Activate { get; set; }

        /// <summary>
        /// The base body is used only when Activate is null.
        /// </summary>
        public override string ToBodyString()
        {
            if (Activate == null)
                return base.ToBodyString();

            return Activate.Serialize(Activate).ToString();
        }

        public ActivateRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
    }
}
