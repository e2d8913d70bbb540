/*
 * Builds a DRM client registration update request. The body is the serialized
 * DocumentUpdateDrmClientRegistration, or the base body if it is null, and the query is inherited
 * unchanged.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class UpdateDrmClientRegistrationRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UpdateDrmClientRegistrationRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateDrmClientRegistration DocumentUpdateDrmClientRegistration { get; set; }

        public override string ToBodyString()
        {
            // The document is serialized on each ToBodyString call, not when it is assigned.
            if (DocumentUpdateDrmClientRegistration != null)
                return DocumentUpdateDrmClientRegistration
                    .Serialize(DocumentUpdateDrmClientRegistration).ToString();

            return base.ToBodyString();
        }
    }
}
