/*
 * Defines the set-user-rating call. Its response reuses SELTANEXResponseSuccess as payload. The
 * parameters send DocumentSetUserRating serialized as the body when it is set and otherwise defer
 * to the base body, and the result wraps each HttpResponse in SELTANEXHttpResponseSetUserRating.
 */
namespace Bellelin.SELTANEX.Services
{
    using Bellelin.SELTANEX.Model;
    using Bellelin.Core.HTTP1_1;


    public class SELTANEXHttpResponseSetUserRating : SELTANEXBaseHttpResponse<SELTANEXResponseSuccess>
    {
        public SELTANEXHttpResponseSetUserRating(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }
    }


    public class SetUserRatingRequestParameters : ApplicationAreaSpecificRequestParameters
    {
        public SetUserRatingRequestParameters(Bellelin.SELTANEX.Managers.INetworkTypeSpecificRequestParameters networkTypeSpecificRequestParameters)
            : base(networkTypeSpecificRequestParameters)
        {

        }

        /// <summary>
        /// No query override exists here, so only this document sets the request apart from the
        /// base parameters.
        /// </summary>
        public SELTANEXDocSetUserRating DocumentSetUserRating { get; set; }
        public override string ToBodyString()
        {
            if (DocumentSetUserRating != null)
            {
                // The string returned is the ToString of whatever Serialize produces.
                var xml = DocumentSetUserRating.Serialize(DocumentSetUserRating);

                return xml.ToString();
            }
            else
            {
                return base.ToBodyString();
            }
        }
    }


    public class SetUserRatingResult : RequestResult<SELTANEXHttpResponseSetUserRating>
    {
        public SetUserRatingResult(HttpResponse httpResponse)
            : base(httpResponse)
        {
        }

        protected override SELTANEXHttpResponseSetUserRating GetSELTANEXHttpResponse(HttpResponse httpResponse)
        {
            return new SELTANEXHttpResponseSetUserRating(httpResponse);
        }
    }
}
