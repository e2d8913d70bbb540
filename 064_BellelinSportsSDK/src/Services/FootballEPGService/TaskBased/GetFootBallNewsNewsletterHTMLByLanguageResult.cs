namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFootBallNewsNewsletterHTMLByLanguage'
    /// </summary>
    public class GetFootBallNewsNewsletterHTMLByLanguageResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFootBallNewsNewsletterHTMLByLanguageResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
