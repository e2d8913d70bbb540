/*
 * Builds a token request whose body is the serialized GetToken document, or the base body when
 * GetToken is null. The query is inherited.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Providers.TaskBased;

namespace Bellelin.BTA.Services
{
    public class GetTokenRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public GetTokenRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }
        public BTADocGetToken GetToken { get; set; }
        /// <summary>
        /// The document is checked before serializing because Serialize is called on the document
        /// itself.
        /// </summary>
        public override string ToBodyString()
        {
            if (GetToken != null)
                return GetToken.Serialize(GetToken).ToString();

            return base.ToBodyString();
        }
    }
}
