namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFreeTopMatchesNewsletterHTMLByLanguage'
    /// </summary>
    public class GetFreeTopMatchesNewsletterHTMLByLanguageResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFreeTopMatchesNewsletterHTMLByLanguageResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
