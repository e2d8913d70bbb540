/*
 * Fetches the latest recordings, up to a caller-given count. The count is the command parameter,
 * and it must be positive to pass CanExecute.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.Core.Extensions;

namespace Bellelin.TV.Application.Commands
{
  public class GetLatestRecordingsCommand : BaseContextualCommand<int, IDomainModelResult<ICollection<IRecording>>>, IGetLatestRecordingsCommand
  {
    public GetLatestRecordingsCommand(IRecordingService recordingService)
    {
      RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
    }

    protected virtual IRecordingService RecordingService { get; }

    protected override Task<IDomainModelResult<ICollection<IRecording>>> Execute(int maxrecordingsinlist, CancellationToken? cancellationToken)
    {
      // Asks the recording service for the Latest filter, sorted descending, limited to the given
      // count. The service's task is then passed through
      // FindAndConvertWebExceptionToDomainModelResult before being returned.
      return RecordingService.GetLatestRecordings(RecordingsFilter.Latest, false, SortDirection.Descending, maxrecordingsinlist, cancellationToken).FindAndConvertWebExceptionToDomainModelResult();
    }

    protected override bool CanExecute(int input)
    {
      // For example, a count of 0 or -3 is rejected, while 5 passes and becomes the service's
      // limit.
      return input > 0;
    }
  }
}
