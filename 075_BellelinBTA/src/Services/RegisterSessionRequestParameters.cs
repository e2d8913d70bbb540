/*
 * Carries a session registration request whose only request-specific content is the body. That
 * body is the serialized BTADocRegisterSession when set, else the base body. ToQueryString is not
 * overridden, so the query string is the base one.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.HTTP1_1;

namespace Bellelin.BTA.Services
{
    public class RegisterSessionRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public RegisterSessionRequestParameters()
        {
        }
        public RegisterSessionRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocRegisterSession DocumentRegisterSession { get; set; }

        public override string ToBodyString()
        {
            if (this.DocumentRegisterSession != null)
            {
                return this.DocumentRegisterSession.Serialize(this.DocumentRegisterSession).ToString();
            }

            return base.ToBodyString();
        }
    }
}
