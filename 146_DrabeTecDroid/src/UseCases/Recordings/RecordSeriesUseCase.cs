/*
 * Schedules recording of a whole series from one airing and turns the command's outcome into
 * exceptions. A refused command throws CannotExecuteException before anything runs. A missing or
 * unsuccessful result throws TaskFailedException carrying the error, which may be null.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Exceptions;

namespace DrabeTec.Droid.UseCases.Recordings
{
    public class RecordSeriesUseCase
    {
        private readonly ICommand<InputModel, Task<ResponseModel>> _ScheduleSeriesRecordingCommand;

        public RecordSeriesUseCase(
            ICommand<InputModel, Task<ResponseModel>> scheduleSeriesRecordingCommand)
        {
            _ScheduleSeriesRecordingCommand = scheduleSeriesRecordingCommand ?? throw new ArgumentNullException(nameof(scheduleSeriesRecordingCommand));
        }

        public async Task Execute(IAiring airing)
        {
            // The same input object goes to CanExecute and Execute, so both see uint.MaxValue as
            // the second argument.
            const uint infinite = uint.MaxValue;
            var input = new InputModel(airing, infinite);
            if (!_ScheduleSeriesRecordingCommand.CanExecute(input))
            {
                throw new CannotExecuteException();
            }

            var result = await _ScheduleSeriesRecordingCommand
                .Execute(input)
                .ConfigureAwait(false);

            if (result?.Result?.IsSuccessful != true)
            {
                throw new TaskFailedException(result?.Result?.Error);
            }
        }
    }
}
