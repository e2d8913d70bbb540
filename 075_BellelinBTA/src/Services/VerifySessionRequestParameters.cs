/*
 * Carries a session verification request whose only request-specific content is the serialized
 * BTADocVerifySession body. The query string stays the base one, since ToQueryString is not
 * overridden.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class VerifySessionRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public VerifySessionRequestParameters()
        {
        }

        public VerifySessionRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters
            ) : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocVerifySession DocumentVerifySession { get; set; }

        public override string ToBodyString()
        {
            // With no document set, the base body is sent.
            if (this.DocumentVerifySession != null)
            {
                return this.DocumentVerifySession.Serialize(this.DocumentVerifySession).ToString();
            }

            return base.ToBodyString();
        }
    }
}
