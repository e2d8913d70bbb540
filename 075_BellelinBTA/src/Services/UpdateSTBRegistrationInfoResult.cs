/*
 * Defines the update-STB-registration-info call. Its response reuses BTAResponseSuccess as
 * payload. The parameters send DocumentUpdateSTBRegistrationInfo serialized as the body when it is
 * set, otherwise the base body, and the result wraps each HttpResponse in
 * BTAHttpResponseUpdateSTBRegistrationInfo.
 */
namespace Bellelin.BTA.Services
{
    using Bellelin.BTA.Model;
    using Bellelin.Core.HTTP1_1;

    public class BTAHttpResponseUpdateSTBRegistrationInfo : BTABaseHttpResponse<BTAResponseSuccess>
    {
        public BTAHttpResponseUpdateSTBRegistrationInfo(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class UpdateSTBRegistrationInfoRequestParameters : ApplicationAreaSpecificRequestParameters
    {

        public UpdateSTBRegistrationInfoRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        /// <summary>
        /// The only request content this class adds; there is no query override, so the query comes
        /// entirely from the base class.
        /// </summary>
        public BTADocUpdateSTBRegistrationInfo DocumentUpdateSTBRegistrationInfo { get; set; }

        public override string ToBodyString()
        {
            if (DocumentUpdateSTBRegistrationInfo != null)
            {
                // Serialize is given the same document it is called on, and the ToString of its
                // result becomes the body.
                var xml = DocumentUpdateSTBRegistrationInfo.Serialize(DocumentUpdateSTBRegistrationInfo);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }


    public class UpdateSTBRegistrationInfoResult : RequestResult<BTAHttpResponseUpdateSTBRegistrationInfo>
    {
        public UpdateSTBRegistrationInfoResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override BTAHttpResponseUpdateSTBRegistrationInfo GetBTAHttpResponse(HttpResponse httpResponse)
        {
            return new BTAHttpResponseUpdateSTBRegistrationInfo(httpResponse);
        }
    }
}
