/*
 * Retrieves the recordings related to a given one through two entry points. The contextual command
 * form takes a recording Id string and returns the full ResponseModel of
 * RetrieveRelatedRecordingsForUser. The explicit ICommand form takes an IRecording, maps it to its
 * Id, runs the same Execute, and unwraps the response down to a plain list. Both forms create a
 * new use case per call from the four stored dependencies.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Commands.Recording;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.TVBootIntegration.Service;
using ResponseModel = Bellelin.TV.Application.UseCases.RetrieveRelatedRecordingsForUser.ResponseModel;

namespace Bellelin.TV.Application.Commands
{
  public class GetRelatedRecordingsCommand : BaseContextualCommand<string, ResponseModel>, IGetRelatedRecordingsCommand, ICommand<IRecording, Task<IList<IRecording>>>
  {
    public GetRelatedRecordingsCommand(IRecordingService recordingService, IValueProvider<IUser> userProvider, ITimeService timeService, IBootConfigurationSettingsService bootConfigurationSettingsService)
    {
      // None of the four dependencies is null-checked here.
      RecordingService = recordingService;
      UserProvider = userProvider;
      TimeService = timeService;
      BootConfigurationSettingsService = bootConfigurationSettingsService;
    }

    protected virtual IRecordingService RecordingService { get; }
    protected virtual IValueProvider<IUser> UserProvider { get; }
    protected virtual ITimeService TimeService { get; }
    protected virtual IBootConfigurationSettingsService BootConfigurationSettingsService { get; }

    protected override Task<ResponseModel> Execute(string parameter, CancellationToken? cancellationToken)
    {
      // The Id string is wrapped in GetRelatedRecordingsParameters before being handed to the use
      // case.
      return new RetrieveRelatedRecordingsForUser(UserProvider, RecordingService, TimeService, BootConfigurationSettingsService).Execute(new GetRelatedRecordingsParameters { RecordingId = parameter }, cancellationToken);
    }

    protected override bool CanExecute(string parameter)
    {
      // An empty string passes this check; only null is rejected.
      return parameter != null;
    }

    bool ICommand<IRecording, Task<IList<IRecording>>>.CanExecute(IRecording parameter)
    {
      // A null recording yields a null Id, so it fails the string check.
      return CanExecute(parameter?.Id);
    }

    Task<IList<IRecording>> ICommand<IRecording, Task<IList<IRecording>>>.Execute(IRecording parameter)
    {
      // CancellationToken.None is passed, so callers of this form cannot cancel the underlying
      // work. A null recording sends a null Id into Execute.
      return Execute(parameter?.Id, CancellationToken.None).ContinueWith(t =>
      {
        // Rethrows the outcome of the inner task so callers of the returned task see cancellation
        // and faults. A fault is rethrown as its first inner error, not as an AggregateException.
        if(t.IsCanceled)
        {
          throw new TaskCanceledException();
        }
        else if(t.IsFaulted)
        {
          System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(t.Exception.InnerException).Throw();
        }

        // Reached only when the inner task completed successfully, so reading Result does not
        // block or throw.
        var result = t.Result;
        if(result == null)
        {
          return null;
        }

        // Either a missing response or a missing domain result yields a null list rather than an
        // exception.
        var domainResult = result.Result;
        if(domainResult == null)
        {
          return null;
        }

        return domainResult.Result;
      });
    }
  }
}
