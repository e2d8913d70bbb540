/*
 * Builds a DRM client registration request whose body is the serialized DocumentRegisterDrmClient,
 * falling back to the base body when none is set. The query comes from the network-type-aware
 * base.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class RegisterDrmClientRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public RegisterDrmClientRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocRegisterDrmClient DocumentRegisterDrmClient { get; set; }
        public override string ToBodyString()
        {
            if (DocumentRegisterDrmClient != null)
                return DocumentRegisterDrmClient
                    .Serialize(DocumentRegisterDrmClient).ToString();

            return base.ToBodyString();
        }
    }
}
