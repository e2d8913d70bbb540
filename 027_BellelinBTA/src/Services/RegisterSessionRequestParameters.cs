/*
 * Request parameters for registering a session. The query is inherited, and the body is the
 * serialized register-session document when it is set.
 */
using Bellelin.BTA.Model;
using Bellelin.Core;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class RegisterSessionRequestParameters : NetworkTypeAwareBTARequestParameters
    {
        public RegisterSessionRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocRegisterSession DocumentRegisterSession { get; set; }
        public override string ToBodyString()
        {
            // A null document falls back to the base body; otherwise the document serializes
            // itself.
            if (DocumentRegisterSession != null)
                return DocumentRegisterSession.Serialize(DocumentRegisterSession).ToString();
            return base.ToBodyString();
        }
    }
}
