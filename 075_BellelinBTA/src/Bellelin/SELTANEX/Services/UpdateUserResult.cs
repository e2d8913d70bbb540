/*
 * Defines the update-user call. SELTANEXHttpResponseUpdateUser types replies over
 * SELTANEXResponseUpdateUser. UpdateUserRequestParameters appends auth parameters to the base
 * query and sends DocumentUpdateUser serialized as the body when set, otherwise the base body, and
 * the factory override in UpdateUserResult wraps the raw HttpResponse.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.SELTANEX.Managers;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseUpdateUser : SELTANEXBaseHttpResponse<SELTANEXResponseUpdateUser>
    {
        public SELTANEXHttpResponseUpdateUser(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }

    public class UpdateUserRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public UpdateUserRequestParameters(INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        /// <summary>
        /// Optional body document; null is allowed and sends ToBodyString to the base class.
        /// </summary>
        public SELTANEXDocUpdateUser DocumentUpdateUser { get; set; }
        public override string ToQueryString()
        {
            // Auth parameters follow the base query, as in the link and unlink user requests.
            var queryString = base.ToQueryString();
            queryString = AddAuthParameters(queryString);
            return queryString;
        }
        public override string ToBodyString()
        {
            if (DocumentUpdateUser != null)
            {
                // Only the ToString of the Serialize result is sent.
                var xml = DocumentUpdateUser.Serialize(DocumentUpdateUser);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }

    public class UpdateUserResult : RequestResult<SELTANEXHttpResponseUpdateUser>
    {
        public UpdateUserResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseUpdateUser GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseUpdateUser(httpResponse);
        }
    }
}
