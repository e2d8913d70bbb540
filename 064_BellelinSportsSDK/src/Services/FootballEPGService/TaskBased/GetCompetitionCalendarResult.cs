namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetCompetitionCalendar'
    /// </summary>
    public class GetCompetitionCalendarResult : BaseHttpResponse<ResponseCompetitionCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetCompetitionCalendarResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
