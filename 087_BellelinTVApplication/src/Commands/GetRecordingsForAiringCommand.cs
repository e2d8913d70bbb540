/*
 * Looks up the recordings tied to one airing by asking the recording service for that airing's Id.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.Commands
{
  public class GetRecordingsForAiringCommand : BaseContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>>, IGetRecordingsForAiringCommand
  {
    public GetRecordingsForAiringCommand(IRecordingService recordingService)
    {
      // Unlike several sibling commands, this constructor rejects a null service immediately.
      RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
    }

    protected virtual IRecordingService RecordingService { get; }

    protected override bool CanExecute(IAiring parameter)
    {
      // Execute reads parameter.Id without a null check, so this check is what keeps a null airing
      // out.
      return parameter != null;
    }

    protected override Task<IDomainModelResult<ICollection<IRecording>>> Execute(IAiring parameter, CancellationToken? cancellationToken)
    {
      // The service's task is passed through FindAndConvertWebExceptionToDomainModelResult before
      // being returned.
      return RecordingService.GetRecordingsByAiringId(parameter.Id, cancellationToken).FindAndConvertWebExceptionToDomainModelResult();
    }
  }
}
