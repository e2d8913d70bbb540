/*
 * Defines the link-user call. LinkUserRequestParameters appends auth parameters to the base query
 * and, when DocumentLinkUser is set, sends that document serialized as the body; otherwise the
 * base decides the body. LinkUserResult wraps the raw HttpResponse as SELTANEXHttpResponseLinkUser
 * over SELTANEXResponseLinkUser.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.SELTANEX.Managers;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseLinkUser : SELTANEXBaseHttpResponse<SELTANEXResponseLinkUser>
    {
        public SELTANEXHttpResponseLinkUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class LinkUserRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public LinkUserRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        /// <summary>
        /// Optional body document; leaving it null makes ToBodyString defer to the base class.
        /// </summary>
        public SELTANEXDocLinkUser DocumentLinkUser { get; set; }
        public override string ToQueryString()
        {
            var queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }

        public override string ToBodyString()
        {
            if (DocumentLinkUser != null)
            {
                // Serialize is handed the same instance it is called on, and only the ToString of
                // the result is returned.
                var xml = DocumentLinkUser.Serialize(DocumentLinkUser);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class LinkUserResult : RequestResult<SELTANEXHttpResponseLinkUser>
    {
        public LinkUserResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseLinkUser GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseLinkUser(httpResponse);
        }
    }
}
