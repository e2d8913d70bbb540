/*
 * Parameters for an account-info update: the query string gains auth parameters, and the body
 * carries the serialized AccountInfoDoc when one is set.
 */
using Bellelin.BTA.Model;

namespace Bellelin.BTA.Services
{
    public class UpdateAccountInfoRequestParameters: ApplicationAreaSpecificRequestParameters
    {
        public UpdateAccountInfoRequestParameters()
            : base()
        {
        }

        public UpdateAccountInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {
        }

        public BTADocUpdateAccountInfo AccountInfoDoc { get; set; }
               
        public override string ToQueryString()
        {
            string requestParameters = base.ToQueryString();

            requestParameters = AddAuthParameters(requestParameters);

            return requestParameters;
        }

        /// <summary>
        /// A null AccountInfoDoc falls back to the base body; otherwise the document serializes
        /// itself, passed as its own argument, and the result is converted with ToString.
        /// </summary>
        public override string ToBodyString()
        {
            if (AccountInfoDoc == null)
                return base.ToBodyString();

            return AccountInfoDoc.Serialize(AccountInfoDoc).ToString();
        }
    }
}
