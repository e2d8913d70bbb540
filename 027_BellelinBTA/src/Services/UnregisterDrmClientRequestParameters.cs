/*
 * Builds a DRM client unregistration request whose body is the serialized
 * DocumentUnregisterDrmClient. A null document leaves the base body, and the query comes entirely
 * from the base.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class UnregisterDrmClientRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public UnregisterDrmClientRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUnregisterDrmClient DocumentUnregisterDrmClient { get; set; }
        /// <summary>
        /// Serialization happens on each call, so changes made to the document after it is assigned
        /// are reflected in the body.
        /// </summary>
        public override string ToBodyString()
        {
            if (DocumentUnregisterDrmClient != null)
                return DocumentUnregisterDrmClient
                    .Serialize(DocumentUnregisterDrmClient).ToString();

            return base.ToBodyString();
        }
    }
}
