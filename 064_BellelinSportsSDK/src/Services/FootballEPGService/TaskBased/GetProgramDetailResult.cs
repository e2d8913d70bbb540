namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetProgramDetail'
    /// </summary>
    public class GetProgramDetailResult : BaseHttpResponse<ResponseProgram>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetProgramDetailResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
