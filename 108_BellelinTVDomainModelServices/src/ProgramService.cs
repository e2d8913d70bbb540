/*
 * Finds the airings of a program by fetching the user's completed, in-progress and scheduled
 * recordings from the injected recording service and keeping the airings whose program Id matches.
 * The explicit interface method only forwards to the protected virtual version, so a subclass can
 * change the lookup by overriding it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModelServiceDefinition;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices
{

    /// <summary>
    /// <see cref="ProgramService"/>
    /// </summary>
    public class ProgramService : IProgramService
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="recordingService"></param>
        public ProgramService(IRecordingService recordingService)
        {
            // A null recording service is rejected here, so GetAirings can call it later without
            // checking.
            this.RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }

        /// <summary>
        /// Gets the recording service
        /// </summary>
        public virtual IRecordingService RecordingService { get; }

        #region Protected methods

        /// <summary>
        /// Gets the airings for a <see cref="IProgram"/>
        /// </summary>
        /// <param name="program"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        protected virtual async Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(IProgram program, CancellationToken? token = null)
        {
            IEnumerable<IAiring> airings = null;
            // For a null program no lookup is made, and the result wraps a null sequence rather
            // than an empty one.
            if (program != null)
            {
                var recordings = await this.RecordingService.GetUsersRecordings(RecordingsFilter.Completed | RecordingsFilter.InProgress | RecordingsFilter.Scheduled, false, SortDirection.Ascending).ConfigureAwait(false);
                // Recordings are matched by program Id, not by reference. The list keeps the
                // ascending order of the fetch, and an airing appears once for each recording that
                // points at it.
                airings = recordings.Result.Where(x => x.Airing.Program.Id == program.Id).Select(x => x.Airing).ToList();
            }

            return new DomainModelResult<IEnumerable<IAiring>>(airings);
        }
        #endregion

        #region IProgramService implementation

        /// <summary>
        /// <see cref="IProgramService.GetAirings(IProgram, CancellationToken?)"/>
        /// </summary>
        /// <param name="program"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        Task<IDomainModelResult<IEnumerable<IAiring>>> IProgramService.GetAirings(IProgram program, CancellationToken? token)
        {
            return GetAirings(program, token);
        }
        #endregion
    }
}
