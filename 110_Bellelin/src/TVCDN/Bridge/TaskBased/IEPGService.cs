using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model;
using Bellelin.TVCDN.SDK.Model.Responses;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    /// <summary>
    /// An EPGService instance allows access to EPG information in a structured way.
    /// </summary>
    public interface IEPGService
    {
        /// <summary>
        /// Task representing the loading of the EPG schedule for the specified <paramref name="site"/> and <paramref name="date">date</paramref>.
        /// </summary>
        /// <param name="site">The site for which the schedule is to be loaded.</param>
        /// <param name="date">The <see cref="DateTime"/> for which the schedule is to be loaded.</param>
        /// <param name="token">Optional: a <see cref="CancellationToken"/> which can be used to abort the operation. </param>
        /// <returns> The content of the schedule, wrapped in a <see cref="ResponseGetSchedule_v42"/>.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, CancellationToken? token = null);

        /// <summary>
        /// Task representing the loading of the EPG schedule for the specified <paramref name="site"/>, <paramref name="date">date</paramref> and <paramref name="station"/>.
        /// </summary>
        /// <param name="site">The site for which the schedule is to be loaded.</param>
        /// <param name="date">The <see cref="DateTime"/> for which the schedule is to be loaded.</param>
        /// <param name="station">The <see cref="Station"/> for which the schedule is to be loaded.</param>
        /// <param name="token">Optional: a <see cref="CancellationToken"/> which can be used to abort the operation. </param>
        /// <returns> The content of the schedule, wrapped in a <see cref="ResponseGetSchedule_v42"/>.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, CancellationToken? token = null);

        /// <summary>
        /// Task representing the loading of the EPG schedule for the specified <paramref name="site"/>, <paramref name="date">date</paramref> and <paramref name="segment"/>.
        /// </summary>
        /// <param name="site">The site for which the schedule is to be loaded.</param>
        /// <param name="date">The <see cref="DateTime"/> for which the schedule is to be loaded.</param>
        /// <param name="segment">The <see cref="EPGSegmentRange"/> for which the schedule is to be loaded.</param>
        /// <param name="token">Optional: a <see cref="CancellationToken"/> which can be used to abort the operation. </param>
        /// <returns> The content of the schedule, wrapped in a <see cref="ResponseGetSchedule_v42"/>.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? token = null);

        /// <summary>
        /// Task representing the loading of the EPG schedule for the specified <paramref name="site"/>, <paramref name="date">date</paramref>, <paramref name="station"/> and <paramref name="segment"/>.
        /// </summary>
        /// <param name="site">The site for which the schedule is to be loaded.</param>
        /// <param name="date">The <see cref="DateTime"/> for which the schedule is to be loaded.</param>
        /// <param name="station">The <see cref="Station"/> for which the schedule is to be loaded.</param>
        /// <param name="segment">The <see cref="EPGSegmentRange"/> for which the schedule is to be loaded.</param>
        /// <param name="token">Optional: a <see cref="CancellationToken"/> which can be used to abort the operation. </param>
        /// <returns> The content of the schedule, wrapped in a <see cref="ResponseGetSchedule_v42"/>.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, EPGSegmentRange segment, CancellationToken? token = null);

        /// <summary>
        /// Task representing the loading of the available EPG for the specified site. The token is
        /// optional and can be used to abort the operation.
        /// </summary>
        Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(Site site, CancellationToken? token = null);
    }
}
