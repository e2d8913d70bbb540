/*
 * Defines the unlink-user call: a response typed over SELTANEXResponseUnlinkUser, parameters that
 * add auth parameters to the query and carry an optional SELTANEXDocUnlinkUser body, and a result
 * whose factory override wraps the HttpResponse in SELTANEXHttpResponseUnlinkUser.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.SELTANEX.Managers;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseUnlinkUser : SELTANEXBaseHttpResponse<SELTANEXResponseUnlinkUser>
    {
        public SELTANEXHttpResponseUnlinkUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class UnlinkUserRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UnlinkUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }
        public SELTANEXDocUnlinkUser DocumentUnlinkUser { get; set; }
        public override string ToQueryString()
        {
            // Unlike the social network requests, this one adds auth parameters rather than user
            // identifiers after the base query.
            var queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentUnlinkUser != null)
            {
                // Serialize is called with the document itself, and its result's ToString is the
                // body; a null document falls back to the base body.
                var xml = DocumentUnlinkUser.Serialize(DocumentUnlinkUser);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class UnlinkUserResult : RequestResult<SELTANEXHttpResponseUnlinkUser>
    {
        public UnlinkUserResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseUnlinkUser GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseUnlinkUser(httpResponse);
        }
    }
}
