namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetSportEPG'
    /// </summary>
    public class GetSportEPGResult : BaseHttpResponse<ResponseDisplayProgram>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetSportEPGResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
