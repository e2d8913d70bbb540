/*
 * Unschedules a single recording through the injected command. It throws CannotExecuteException
 * when the command refuses the recording, and TaskFailedException, carrying a possibly null error,
 * when the response is missing or unsuccessful. Success completes the task with no value.
 */
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Exceptions;

namespace DrabeTec.Droid.UseCases.Recordings
{
    public class UnscheduleRecordingWithRecordingUseCase
    {
        private readonly ICommand<IRecording, Task<ResponseModel>> _unscheduleRecordingCommand;

        public UnscheduleRecordingWithRecordingUseCase(
            ICommand<IRecording, Task<ResponseModel>> unscheduleRecordingCommand)
        {
            _unscheduleRecordingCommand = unscheduleRecordingCommand;
        }

        public async Task Execute(IRecording recording)
        {
            if (!_unscheduleRecordingCommand.CanExecute(recording))
            {
                throw new CannotExecuteException();
            }

            var response = await _unscheduleRecordingCommand.Execute(recording).ConfigureAwait(false);

            // A null response or null Result counts as failure, not success.
            if (response?.Result?.IsSuccessful != true)
            {
                throw new TaskFailedException(response?.Result?.Error);
            }
        }
    }
}
