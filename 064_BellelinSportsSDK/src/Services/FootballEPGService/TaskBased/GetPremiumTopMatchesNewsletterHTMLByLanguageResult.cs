namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetPremiumTopMatchesNewsletterHTMLByLanguage'
    /// </summary>
    public class GetPremiumTopMatchesNewsletterHTMLByLanguageResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetPremiumTopMatchesNewsletterHTMLByLanguageResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
