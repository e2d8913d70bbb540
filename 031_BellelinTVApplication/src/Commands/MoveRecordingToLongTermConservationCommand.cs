/*
 * Moves a finished short-term recording into long-term conservation for the authenticated user.
 * CanExecute checks the recording's state. Execute wraps the recording in
 * UpdateRecordingParameters and runs a new MoveRecordingToLongTermConservationForAuthenticatedUser
 * use case with the injected user provider and recording service.
 */
using Bellelin.Core.Commands;
using Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservation;
using Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  public class MoveRecordingToLongTermConservationCommand : IMoveRecordingToLongTermConservationCommand
  {
    protected virtual IReadOnlyUserProvider UserProvider { get; }

    protected virtual IRecordingService RecordingService { get; }

    public MoveRecordingToLongTermConservationCommand(

      IReadOnlyUserProvider userProvider,

      IRecordingService recordingService
      )
    {
      UserProvider = userProvider;

      RecordingService = recordingService;
    }

    #region ICommand<IRecording, Task<ResponseModel>> Members

    public bool CanExecute(IRecording parameter)
    {
      if (parameter != null)
      {
        // Both conditions must hold. A null IsRecordingFinished counts as unfinished, and a
        // recording whose conservation type is anything other than ShortTermConservation is
        // refused.
        return (parameter.IsRecordingFinished ?? false) && parameter.LTCType == LTCType.ShortTermConservation;
      }

      return false;
    }

    public Task<ResponseModel> Execute(IRecording parameter)
    {
      // A refused recording throws InvalidOperationException before any service is called.
      if (!CanExecute(parameter))
      {
        throw new InvalidOperationException();
      }

      return new MoveRecordingToLongTermConservationForAuthenticatedUser(UserProvider, RecordingService)
        .Execute(new UpdateRecordingParameters() { Recording = parameter });
    }

    #endregion
  }
}
