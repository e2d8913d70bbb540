namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetPremiumProgramsNewsletterHTMLByLanguage'
    /// </summary>
    public class GetPremiumProgramsNewsletterHTMLByLanguageResult : BaseHttpResponse<ResponseString>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetPremiumProgramsNewsletterHTMLByLanguageResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
