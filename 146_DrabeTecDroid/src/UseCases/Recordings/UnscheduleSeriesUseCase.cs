/*
 * Cancels the series behind an airing through the injected command. A refused command throws
 * CannotExecuteException before any call, and a null or unsuccessful response throws
 * TaskFailedException with the response's error.
 */
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using static Bellelin.TV.Application.UseCases.CancelSeriesForUser;
using Bellelin.TV.DomainModel;
using DrabeTec.Droid.Models.Exceptions;

namespace DrabeTec.Droid.UseCases.Recordings
{
    public class UnscheduleSeriesUseCase
    {
        private readonly ICommand<IAiring, Task<ResponseModel>> _cancelSeriesDetailCommand;

        public UnscheduleSeriesUseCase(
            ICommand<IAiring, Task<ResponseModel>> cancelSeriesDetailCommand)
        {
            _cancelSeriesDetailCommand = cancelSeriesDetailCommand;
        }

        public async Task Execute(IAiring airing)
        {
            if (!_cancelSeriesDetailCommand.CanExecute(airing))
            {
                throw new CannotExecuteException();
            }

            // Exceptions raised by the command itself propagate unchanged rather than as
            // TaskFailedException.
            var response = await _cancelSeriesDetailCommand.Execute(airing).ConfigureAwait(false);

            if (response?.Result?.IsSuccessful != true)
            {
                throw new TaskFailedException(response?.Result?.Error);
            }
        }
    }
}
