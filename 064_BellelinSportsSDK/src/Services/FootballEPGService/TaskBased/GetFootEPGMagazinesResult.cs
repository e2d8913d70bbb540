namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'GetFootEPGMagazines'
    /// </summary>
    public class GetFootEPGMagazinesResult : BaseHttpResponse<ResponseDisplayMagazineProgram>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public GetFootEPGMagazinesResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
