namespace Bellelin.BTA.Bridge.Services.TaskBased
{
    using Core.HTTP1_1;
    using Bellelin.BTA.Services;
    using Bellelin.BTA.Services.TaskBased;
    using System.Threading.Tasks;

    /// <summary>
    /// Provides access to ShowCase service 
    /// </summary>
    public interface IShowCaseService
    {
        /// <summary>
        /// Get Show Case
        /// </summary>
        /// <param name="requestParameters">Request parameters.</param>
        /// <returns>Show Case</returns>
        Task<GetShowCaseResult> GetShowCase(GetShowCaseRequestParameters requestParameters);
    }
}
