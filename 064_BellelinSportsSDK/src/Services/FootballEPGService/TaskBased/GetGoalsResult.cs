namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetGoals'
    /// </summary>
    public class GetGoalsResult : BaseHttpResponse<ResponseGoalCollection>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetGoalsResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
