using Bellelin.Core.HTTP1_1;
using Bellelin.Sports.SDK.Model.Responses;

namespace Bellelin.Sports.SDK.Services.FootballEPGService.TaskBased
{

    /// <summary>
    ///     Results class
    /// </summary>
    public class InsertOrUpdateScheduleResult : BaseHttpResponse<ResponseBoolean>
    {

        /// <summary>
        ///     Initializes a new instance of the <see cref="InsertOrUpdateScheduleResult" /> class.
        /// </summary>
        /// <param name="httpResponse">The HTTP response.</param>
        public InsertOrUpdateScheduleResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }


    }

    /// <summary>
    ///     Results class
    /// </summary>
    public class InsertTeamVoteResult : BaseHttpResponse<ResponseTeamVoteResult>
    {

        /// <summary>
        ///     Initializes a new instance of the <see cref="InsertTeamVoteResult" /> class.
        /// </summary>
        /// <param name="httpResponse">The HTTP response.</param>
        public InsertTeamVoteResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }


    }

    /// <summary>
    ///     Results class
    /// </summary>
    public class IsMatchLiveResult : BaseHttpResponse<ResponseBoolean>
    {

        /// <summary>
        ///     Initializes a new instance of the <see cref="IsMatchLiveResult" /> class.
        /// </summary>
        /// <param name="httpResponse">The HTTP response.</param>
        public IsMatchLiveResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }


    }

    /// <summary>
    ///     Results class
    /// </summary>
    public class SearchInformationResult : BaseHttpResponse<ResponseSearchInfoCollection>
    {

        /// <summary>
        ///     Initializes a new instance of the <see cref="SearchInformationResult" /> class.
        /// </summary>
        /// <param name="httpResponse">The HTTP response.</param>
        public SearchInformationResult(HttpResponse httpResponse) : base(httpResponse)
        {
        }


    }

}
