namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetVideosNewsletterHTMLByLanguage'
    /// </summary>
    public class GetVideosNewsletterHTMLByLanguageResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetVideosNewsletterHTMLByLanguageResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
