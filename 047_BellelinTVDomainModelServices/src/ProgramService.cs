/*
 * Finds a program's airings by scanning the current user's recordings. The explicit interface
 * method forwards to the protected virtual GetAirings. That method awaits
 * RecordingService.GetUsersRecordings, keeps recordings whose airing's program Id matches, and
 * wraps their airings in a DomainModelResult.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.Core.Pagination;
using Bellelin.Core.Expressions;
using Bellelin.API;
using Bellelin.Core.Identification;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DataModelServices;
using DomainModel=Bellelin.TV.DomainModel;
using System.Threading.Tasks;
using Bellelin.Core.Threading;
using Bellelin.Core.WeakReferences.TaskBased;
using System.Threading;

namespace Bellelin.TV.DomainModelServices
{
    public class ProgramService : IProgramService
    {
        public ProgramService(IRecordingService recordingService)
        {
            this.RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
        }
        public virtual IRecordingService RecordingService { get; }

        Task<IDomainModelResult<IEnumerable<IAiring>>> IProgramService.GetAirings(IProgram program, CancellationToken? token)
        {
            return GetAirings(program, token);
        }
        
        protected virtual async Task<IDomainModelResult<IEnumerable<IAiring>>> GetAirings(DomainModel.IProgram program, CancellationToken? token = null)
        {
            // Stays null when program is null, so the returned result then wraps a null sequence
            // rather than an empty one.
            IEnumerable<IAiring> result = null;

            if(program != null)
            {
                var recordingsResult = await this.RecordingService.GetUsersRecordings().ConfigureAwait(false);

                // The filtering is deferred and runs only when the caller enumerates it. For
                // example, recordings with program Ids 5, 7 and 5 and a program.Id of 5 yield two
                // airings.
                result =
                    recordingsResult.Result
                    .Where(x => x.Airing.Program.Id == program.Id)
                    .Select(x => x.Airing);
            }

            return new DomainModelResult<IEnumerable<IAiring>>(result);
        }
    }
}
