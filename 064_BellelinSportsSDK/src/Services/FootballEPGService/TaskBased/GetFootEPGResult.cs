namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFootEPG'
    /// </summary>
    public class GetFootEPGResult : BaseHttpResponse<ResponseDisplayProgram>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFootEPGResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
