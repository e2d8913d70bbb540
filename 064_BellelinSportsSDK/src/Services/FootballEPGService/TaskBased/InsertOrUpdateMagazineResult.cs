namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{
    using Bellelin.Core.HTTP1_1;
    using Bellelin.Sports.SDK.Model.Responses;


    /// <summary>
    /// Result of invoking the action 'InsertOrUpdateMagazine'
    /// </summary>
    public class InsertOrUpdateMagazineResult : BaseHttpResponse<ResponseBoolean>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="httpResponse">Http response</param>
        public InsertOrUpdateMagazineResult(HttpResponse httpResponse) :
                base(httpResponse)
        {
        }
    }
}
