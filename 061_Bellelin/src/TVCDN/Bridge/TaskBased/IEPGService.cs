using Bellelin.TV.EPGCDN.SDK.Services;
using Bellelin.TVCDN.SDK.Model;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TVCDN.SDK.Model.Responses;

namespace Bellelin.TVCDN.Bridge.TaskBased
{
    /// <summary>
    /// A class implementing this interface is a client to the EPG services of
    /// the Bellelin TVCDN REST/XML API.
    /// </summary>
    public interface IEPGService
    {

        /// <summary>
        /// Fetches the schedule data for a given <see cref="Site"/> &amp; date.
        /// </summary>
        /// <param name="site">The targeted site.</param>
        /// <param name="date">The targeted date.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{IResult{ResponseGetSchedule_v42}}"/> instance.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, CancellationToken? token = null);

        /// <summary>
        /// Fetches the schedule data for a given <see cref="Site"/>, <see cref="Station"/> &amp; date.
        /// </summary>
        /// <param name="site">The targeted site.</param>
        /// <param name="date">The targeted date.</param>
        /// <param name="station">The targeted station.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{IResult{ResponseGetSchedule_v42}}"/> instance.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, CancellationToken? token = null);

        /// <summary>
        /// Fetches the schedule data for a given <see cref="Site"/>, <see cref="EPGSegmentRange"/> &amp; date.
        /// </summary>
        /// <param name="site">The targeted site.</param>
        /// <param name="date">The targeted date.</param>
        /// <param name="segment">The targeted segment.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{IResult{ResponseGetSchedule_v42}}"/> instance.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, EPGSegmentRange segment, CancellationToken? token = null);

        /// <summary>
        /// Fetches the schedule data for a given <see cref="Site"/>, <see cref="Station"/>, <see cref="EPGSegmentRange"/> &amp; 
        /// date.
        /// </summary>
        /// <param name="site">The targeted site.</param>
        /// <param name="date">The targeted date.</param>
        /// <param name="station">The targeted station.</param>
        /// <param name="segment">The targeted segment.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{IResult{ResponseGetSchedule_v42}}"/> instance.</returns>
        Task<IResult<ResponseGetSchedule_v42>> GetSchedule(Site site, DateTime date, Station station, EPGSegmentRange segment, CancellationToken? token = null);

        /// <summary>
        /// Gets the list of available EPG dates for a given <see cref="Site"/>.
        /// </summary>
        /// <param name="site">The targeted site.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>A <see cref="Task{IResult{ResponseGetAvailableEPG_v42}}"/> instance.</returns>
        Task<IResult<ResponseGetAvailableEPG_v42>> GetAvailableEPG(Site site, CancellationToken? token = null);
    }
}
