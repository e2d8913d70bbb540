/*
 * Builds an STB registration info update request. The body is the serialized
 * DocumentUpdateSTBRegistrationInfo, or the base body if it is null, and the query is inherited
 * unchanged.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class UpdateSTBRegistrationInfoRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UpdateSTBRegistrationInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateSTBRegistrationInfo DocumentUpdateSTBRegistrationInfo { get; set; }

        public override string ToBodyString()
        {
            // A null document means the base body is sent instead.
            if (DocumentUpdateSTBRegistrationInfo != null)
                return DocumentUpdateSTBRegistrationInfo
                    .Serialize(DocumentUpdateSTBRegistrationInfo).ToString();

            return base.ToBodyString();
        }
    }
}
